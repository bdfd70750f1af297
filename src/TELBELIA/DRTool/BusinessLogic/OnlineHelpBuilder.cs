/*
 * Builds the online help URL from a base URL, optional credentials and a page-mapping XML
 * document. The page path comes from the root's pattern element, and its {uri} and {href}
 * placeholders are filled from the supportLanguage entry that matches the UI culture, falling back
 * to "en" or to the first entry. URLs that point to local files are returned unchanged.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using System.Xml.XPath;

namespace TELBELIA.DRTool.BusinessLogic
{
    public class OnlineHelpBuilder
    {
        /// <summary>
        /// Both XPaths are evaluated relative to the document's root element.
        /// </summary>
        private const string LanguagesHashesXpath = @"bookmark/supportLanguage/language";
        private const string PathXpath = @"pattern";
        private const string DefaultLanguage = "en";

        /// <summary>
        /// Gets url to online help.
        /// </summary>
        /// <param name="url"> Base url for creation.</param>
        /// <param name="userName">User name for help site.</param>
        /// <param name="password">Password for help site.</param>
        /// <param name="pageMapping">PageMapping.xml.</param>
        /// <param name="culture"> Current UI culture.</param>
        public string GetUrl(string url, string userName, string password, XDocument pageMapping, CultureInfo culture)
        {
            if (string.IsNullOrWhiteSpace(url))
            {
                throw new ArgumentNullException("url is empty");
            }
            // The Uri constructor throws for relative or malformed strings before any further
            // check.
            var uri = new Uri(url);

            // File URLs skip the page path and credentials entirely.
            if (uri.IsFile)
            {
               return url;
            }
            var slashesIndex = url.IndexOf("//");

            if (slashesIndex <= 0)
            {
                throw new Exception("Missing protocol in url: " + url);
            }

            // The trailing slash lets the page path be appended as a path segment.
            if (!url.EndsWith("/"))
            {
                url += "/";
            }
            string fileName = null;

            // If there is no pattern element, fileName stays null and the result is just the base
            // URL.
            var file = pageMapping.Root.XPathSelectElement(PathXpath);

            if (file != null)
            {
                fileName = file.Value;
            }

            if (!string.IsNullOrWhiteSpace(fileName))
            {
                var languagesHashes = pageMapping.Root.XPathSelectElements(LanguagesHashesXpath);
                var currentLanguageHashes = GetLanguageHashes(culture, languagesHashes);

                // A pattern that uses {uri} with no language entries is an error; a pattern with
                // only {href} keeps the placeholder as literal text.
                if (currentLanguageHashes == null && fileName.Contains("{uri}"))
                {
                    throw new Exception(string.Format("No '{0}' in PageMapping.xml", LanguagesHashesXpath));
                }

                if (currentLanguageHashes != null)
                {
                    // String.Replace with a null replacement removes the placeholder, so a missing
                    // attribute erases it.
                    fileName = fileName
                        .Replace("{uri}", currentLanguageHashes.Uri)
                        .Replace("{href}", currentLanguageHashes.Href);
                }
            }

            if (!string.IsNullOrWhiteSpace(userName) && !string.IsNullOrWhiteSpace(password))
            {
                url = string.Format("{0}{1}:{2}@{3}", url.Substring(0, slashesIndex + 2),
                    userName, password, url.Substring(slashesIndex + 2));
            }
            return url + fileName;
        }

        private LanguageHashes GetLanguageHashes(CultureInfo culture, IEnumerable<XElement> languagesHashes)
        {
            LanguageHashes currentLanguageHashes = null;

            foreach (var language in languagesHashes)
            {
                var nameAttr = language.Attribute("name");
                var name = nameAttr != null ? nameAttr.Value : null;

                // The first entry is the initial fallback and any later "en" entry replaces it;
                // for entries de, en, fr and culture ja-JP the result is en.
                if (currentLanguageHashes == null || name == DefaultLanguage)
                {
                    currentLanguageHashes = new LanguageHashes(language);
                }

                // The first entry in document order that matches the full culture name or the
                // two-letter code wins; for fr-CA with entries fr then fr-CA, fr is returned. If
                // there are no entries the method returns null.
                if (name == culture.Name || name == culture.TwoLetterISOLanguageName)
                {
                    return new LanguageHashes(language);
                }
            }

            return currentLanguageHashes;
        }

        /// <summary>
        /// A missing uri or href attribute leaves the matching property null.
        /// </summary>
        private class LanguageHashes
        {
            public LanguageHashes(XElement language)
            {
                var uriAttr = language.Attribute("uri");
                var hrefAttr = language.Attribute("href");

                Uri = uriAttr != null ? uriAttr.Value : null;
                Href = hrefAttr != null ? hrefAttr.Value : null;
            }

            public string Uri { get; private set; }

            public string Href { get; private set; }
        }
    }
}
