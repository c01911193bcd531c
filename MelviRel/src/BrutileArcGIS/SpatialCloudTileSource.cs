using System;
using BruTile;
using MelviRel;

namespace BrutileArcGIS
{
    /// <summary>
    /// SpatialCloud's tiles at {server}/{z}/{x}/{y}.png; each request carries the login and the
    /// signature SpatialCloudAuthSign makes of the tile and the credentials.
    /// </summary>
    public class SpatialCloudTileSource : WebTileSource
    {
        private readonly string userName;
        private readonly string password;

        public SpatialCloudTileSource(Uri serverUrl, string userName, string password)
            : base(serverUrl.ToString().TrimEnd('/') + "/{z}/{x}/{y}.png")
        {
            this.userName = userName;
            this.password = password;
        }

        public override Uri GetUri(TileInfo info)
        {
            string sign = SpatialCloudAuthSign.GetMD5Hash(info.Index.Level, info.Index.Col.ToString(), info.Index.Row.ToString(), "png", userName, password);
            return new Uri(base.GetUri(info) + "?login=" + Uri.EscapeDataString(userName) + "&sign=" + sign);
        }
    }
}
