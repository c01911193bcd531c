/*
 * Builds a SpatialCloud tile source from three appSettings values, the server URL, user name and
 * password, which it reads through ConfigurationHelper.
 */
using System;
using BruTile;
using MelviRel;
using BruTile.Web;
using System.Configuration;
namespace BrutileArcGIS
{
    public class ConfigSpatialCloud : IConfig
    {
        #region IConfig Members

        public ITileSource CreateTileSource()
        {
            // All three keys must exist, because a missing key returns null from the indexer and
            // reading .Value then throws. SpatialCloudUrl must also be an absolute URI, or new Uri
            // throws.
            System.Configuration.Configuration config = ConfigurationHelper.GetConfig();
            //获取配置文件里URL 用户名 密码
            string serverUrl = config.AppSettings.Settings["SpatialCloudUrl"].Value;
            string userName = config.AppSettings.Settings["SpatialCloudUsername"].Value;
            string password = config.AppSettings.Settings["SpatialCloudPassword"].Value;
            //创建TileSource
            return new SpatialCloudTileSource(new Uri(serverUrl), userName, password);
        }

        #endregion
    }
}
