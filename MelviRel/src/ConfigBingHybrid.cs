/*
 * Supplies a Bing tile source fixed to the hybrid map type, taking the server address and token
 * from appSettings.
 */
using BruTile;
using BruTile.Web;
using System.Configuration;

namespace MelviRel
{
    public class ConfigBingHybrid : IConfig
    {
        #region IConfig 成员

        public ITileSource CreateTileSource()
        {
            System.Configuration.Configuration config = ConfigurationHelper.GetConfig();
            //获取配置文件中的Token
            string Token = config.AppSettings.Settings["BingToken"].Value;
            //获取配置文件中的服务地址
            string server = config.AppSettings.Settings["BingUrl"].Value;
            //获取类型
            BingMapType mapType = BingMapType.Hybrid;
            // The constructor takes server first and then token, the reverse of the order they are
            // read above.
            return new BingTileSource(server, Token, mapType);
        }

        #endregion
    }
}
