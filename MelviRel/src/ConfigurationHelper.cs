/*
 * Opens the configuration file that belongs to this assembly rather than the host program's;
 * ConfigBing reads its BingToken there.
 */
namespace MelviRel
{
    public static class ConfigurationHelper
    {
        /// <summary>The plug-in's own configuration: MelviRel.dll.config beside MelviRel.dll.</summary>
        public static System.Configuration.Configuration GetConfig()
        {
            return System.Configuration.ConfigurationManager.OpenExeConfiguration(typeof(ConfigurationHelper).Assembly.Location);
        }
    }
}
