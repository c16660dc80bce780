/*
 * Holds compile-time constants for plugin identity, error-reporting and log URLs, release labels,
 * a user PIN and two payment-type key and name pairs.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        /// <summary>
        /// As a const, this value is copied into each calling assembly at build time, so changing
        /// it requires rebuilding those callers.
        /// </summary>
        public const int PluginLicenseModuleId = 21016318;

        public const string SentryDsn = "https://YOUR_SENTRY_KEY@sentry.example/38";
        public const string ElkUrl = "https://logs.example";

        public const string ReleaseVersion = "0.8.20";
        public const string ReleaseType = "dev";

        public const string ProjectName = "iiko-newpay";
        public const string SourceName = "plugin";
        public const string PluginName = "NewPayPlugin";

        public const string IikoUserPin = "YOUR_IIKO_USER_PIN";

        /// <summary>
        /// The offline pair below follows the same key and name pattern with distinct values.
        /// </summary>
        public const string NewPayTypeKey = "new_pay_key";
        public const string NewPayTypeName = "NewPay";

        public const string NewPayOfflineTypeKey = "new_pay_offline_key";
        public const string NewPayOfflineTypeName = "NewPayOffline";
    }
}
