/*
 * Public compile-time constants: a license module number, a user PIN, two endpoint addresses, and
 * release and naming labels.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 21016318;
        
        public const string IikoUserPin = "<iiko-user-pin>";
        
        public const string SentryDsn = "https://<sentry-key>@sentry.braleria.xyz/49";
        
        public const string ElkUrl = "https://crm4rest.elk.braleria.xyz";
        
        /// <summary>
        /// Const values are baked into callers at compile time, so changing one needs those callers
        /// rebuilt.
        /// </summary>
        public const string ReleaseVersion = "0.5.56";
        
        public const string ReleaseType = "dev";
        
        public const string ProjectName = "iiko-ixtano";
        
        public const string SourceName = "plugin";
        
        public const string PluginName = "IxtanoPlugin";
    }
}
