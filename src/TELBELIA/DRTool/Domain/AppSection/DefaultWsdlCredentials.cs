/*
 * Configuration section holding a required flag plus a login and password kept in protected form.
 * Each instance creates its own PasswordProtector in the constructor. The Login and Password
 * setters store the output of Protect in the section. Their getters pass the stored value through
 * Unprotect, so callers work with plain text.
 */
using System.Configuration;
using Fenvevo.Core.Security.Protection;

namespace TELBELIA.DRTool.Domain.AppSection
{
    ///<summary>
    ///  Default WSDL credentials.
    ///</summary>
    public class DefaultWsdlCredentials : ConfigurationSection
    {
        private readonly IPasswordProtector _protector;

        public DefaultWsdlCredentials()
        {
            _protector = new PasswordProtector();
        }

        [ConfigurationProperty("useDefaul", IsKey = true, IsRequired = true)]
        public bool UseDefaul
        {
            get { return (bool)this["useDefaul"]; }
            set { this["useDefaul"] = value; }
        }

        [ConfigurationProperty("password", IsKey = true, IsRequired = true)]
        public string Password
        {
            get
            {
                string res = (string)this["password"];
                var result = _protector.Unprotect(res); 
                return result;
            }
            // The section, and any configuration saved from it, holds the Protect output rather
            // than the plain text that callers pass in.
            set { this["password"] = _protector.Protect(value); }
        }

        [ConfigurationProperty("login", IsKey = true, IsRequired = true)]
        public string Login
        {
            get
            {
                string res = (string)this["login"];
                var result = _protector.Unprotect(res);
                return result;
            }
            set { this["login"] = _protector.Protect(value); }
        }
    }
}
