/*
 * Carries an event's type name and a string-keyed property bag that publishers fill and handlers
 * read; FireEvent hands the same instance to every handler it calls.
 */
using System.Collections;

namespace Fenvevo.Core.Services.Messaging
{
    public class GlobalEventArgs : System.EventArgs
    {
        private string eventType;
        private Hashtable properties;
 
        public GlobalEventArgs(string s)
        {
            eventType = s;
            properties = new Hashtable();
        }

        public object this[string name]
        {
            get {
                return properties[name];
            }
            set {
                properties[name] = value;
            }
        }

        /// <summary>
        /// Returns the live table, not a copy.
        /// </summary>
        public IDictionary GetProperties()
        {
            return properties;
        }

        public string EventType
        {
            get {
                return eventType;
            }
            set {
                eventType = value;
            }
        }
    }
}
