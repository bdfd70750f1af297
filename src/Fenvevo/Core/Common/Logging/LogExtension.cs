/*
 * Adds two ILog extension methods that each build one multi-line Info entry: one from an object's
 * public properties read by reflection, one from a Hashtable's key/value pairs, with every value
 * passed through LogProtector.Protect before formatting.
 */
using log4net;
using System;
using System.Collections;
using System.Reflection;
using System.Text;
using Fenvevo.Core.Security.Protection;

namespace Fenvevo.Core.Common.Logging
{
    /// <summary>
    /// Extend log4net to support write objects.
    /// </summary>
    public static class LogExtension
    {
        public static void InfoObject(this ILog logger, String message, object objectForLogging)
        {
            StringBuilder logMessage = new StringBuilder(message);
            // A null objectForLogging makes GetType throw here, before anything is logged.
            logMessage.AppendLine(string.Format("Property values for '{0}' object:", objectForLogging.GetType()));

            foreach (PropertyInfo property in objectForLogging.GetType().GetProperties())
            {
                // A getter that throws, or an indexed property needing index arguments, lands in
                // the catch, so one bad property writes a placeholder line instead of aborting the
                // log.
                try
                {
                    logMessage.AppendLine().AppendFormat("Property '{0}' has value: {1}", property.Name, LogProtector.Protect(property.GetValue(objectForLogging, null)));
                }
                catch (Exception)
                {
                    logMessage.AppendLine().AppendFormat("Cannot get value for property '{0}'", property.Name);
                }
            }

            logger.Info(logMessage.ToString());
        }

        public static void InfoHastable(this ILog logger, String message, Hashtable hashtableForLogging)
        {
            StringBuilder logMessage = new StringBuilder(message);
            
            foreach (DictionaryEntry property in hashtableForLogging)
            {
                logMessage.AppendLine().AppendFormat("Key: {0}, Value: {1}", property.Key, LogProtector.Protect(property.Value));
            }

            logger.Info(logMessage.ToString());
        }
    }
}
