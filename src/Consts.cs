/*
 * Gathers the plugin's fixed identifiers, endpoints and release labels as compile-time constants;
 * because they are const, other assemblies that use them get the values built in at compile time.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 61040018;
        public const string IikoUserPin = "USER_PIN_PLACEHOLDER";
        public const string SentryDsn =
            "https://SENTRY_KEY_PLACEHOLDER@sentry.vendor.example/33";
        public const string ElkUrl = "https://crm4rest.elk.vendor.example";
        public const string ReleaseVersion = "2.27.9";
        public const string ReleaseType = "market";
        public const string ProjectName = "iiko-bit";
        public const string SourceName = "plugin";
        public const string PluginName = "Plugin.BeInTouch";
    }
}
