/*
 * Exposes one public compile-time string constant from a static class.
 */
using System.Xml.Serialization;

namespace TELBELIA.DRTool.Api
{
    public static class AuthenticationServiceConfig
    {
        public const string DefaultNamespace = "";
    }
}
