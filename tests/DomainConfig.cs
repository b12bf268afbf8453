using System.Configuration;
using System.Reflection;
using System.Web;

namespace GALBEZO.Tests
{
    /// <summary>
    /// Under Mono the first use of HttpUtility (the client's operation log, RecordLog) puts System.Web's
    /// configuration in place of a second domain's, which holds the services' endpoints.
    /// </summary>
    internal static class DomainConfig
    {
        /// <summary>Makes that first use here and puts the domain's own configuration back.</summary>
        public static void KeepThroughFirstHttpUtilityUse()
        {
            FieldInfo system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
            object own = system.GetValue(null);
            HttpUtility.UrlEncode("登录");
            system.SetValue(null, own);
        }
    }
}
