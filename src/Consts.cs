namespace Plugin.Extension
{
    /// <summary>
    /// Fixed plugin settings shared across the extension; changing them changes licensing, login
    /// and telemetry targets.
    /// </summary>
    public static class Consts
    {
        // module id form iikoCore
        public const int PluginLicenseModuleId = 21016318;

        // пин пользователя iiko; переменная окружения IIKO_USER_PIN заменяет его без пересборки
        public static string IikoUserPin =>
            System.Environment.GetEnvironmentVariable("IIKO_USER_PIN") ?? "000000";

        // sentry properties
        public const string SentryDsn = "https://public-key@sentry.example/33";

        // elk url
        public const string ElkUrl = "https://logs.example";

        // versioning properties
        public const string ReleaseVersion = "3.3.0.1";
        
        /// <summary>
        /// Release details that travel with telemetry; keep ReleaseVersion in step with each build
        /// that ships.
        /// </summary>
        public const string ReleaseType = "official";
        
        public const string ProjectName = "iiko-bit";
        
        public const string SourceName = "plugin";
        
        public const string PluginName = "Plugin.BeInTouch";
    }
}
