/*
 * Holds compile-time integer and string constants for the plugin: a module identifier, a PIN, two
 * endpoint URLs, release labels and names.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 21016318;
        public const string IikoUserPin = "YOUR_IIKO_USER_PIN";
        public const string SentryDsn= "https://YOUR_SENTRY_KEY@sentry.braleria.example/49";
        public const string ElkUrl = "https://crm4rest.elk.braleria.example";
        /// <summary>
        /// Being const, these values are copied into each calling assembly at compile time, so
        /// callers must be rebuilt when one changes.
        /// </summary>
        public const string ReleaseVersion = "0.5.103";
        public const string ReleaseType = "official";
        public const string ProjectName = "iiko-ixtano";
        public const string SourceName = "plugin";
        public const string PluginName = "IxtanoPlugin";
    }
}
