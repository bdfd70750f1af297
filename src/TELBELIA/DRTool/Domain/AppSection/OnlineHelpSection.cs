/*
 * Configuration section named "OnlineHelp" with url, username and password attributes, all read
 * and written as plain strings. The attribute names live in private constants shared by the
 * attribute declarations and the indexer calls, so renaming one constant changes both.
 */
using System.Configuration;

namespace TELBELIA.DRTool.Domain.AppSection
{
    public class OnlineHelpSection : ConfigurationSection
    {
        private const string _url = "url";
        private const string _username = "username";
        private const string _password = "password";

        public const string SectionName = "OnlineHelp";

        [ConfigurationProperty(_url, DefaultValue = "false", IsRequired = true)]
        public string Url
        {
            get { return (this[_url] as string); }
            set { this[_url] = value; }
        }

        [ConfigurationProperty(_username, IsRequired = false)]
        public string UserName
        {
            get { return (this[_username] as string); }
            set { this[_username] = value; }
        }

        /// <summary>
        /// Stored as given, unlike the login and password in DefaultWsdlCredentials, which go
        /// through a protector.
        /// </summary>
        [ConfigurationProperty(_password, IsRequired = false)]
        public string Password
        {
            get { return (this[_password] as string); }
            set { this[_password] = value; }
        }
    }
}
