/*
 * Writes notification subjects to the Windows Application event log, under a source name chosen by
 * Configuration.Oem. The constructor registers that source if it is absent, which can throw
 * without the needed rights; NotificationHandler catches that and then skips the event-log
 * channel.
 */
using System.Diagnostics;
using Fenvevo.Core.Services.Messaging;
using Fenvevo.Core.Services.Configuration;

namespace Fenvevo.Core.Services.Messaging
{
    /// <summary>
    /// The EventLog notification handler.
    /// </summary>
    public class EventLogNotificationHandler
    {
        /// <summary>
        /// The event log source
        /// </summary>
        public const string EVENT_LOG_SOURCE = "JALROVIK Net Viewer";

        /// <summary>
        /// The event log source - OEM
        /// </summary>
        public const string EVENT_LOG_SOURCE_OEM = "NETWORK PRINT MONITOR";

        /// <summary>
        /// Default constructor of EventLogNotificationHandler.
        /// </summary>
        public EventLogNotificationHandler()
        {
            // Oem is read once from the OemVersion app setting, so the source registered here
            // matches the one Handle writes to.
            if (Configuration.Configuration.Oem)
            {
                if (!EventLog.SourceExists(EventLogNotificationHandler.EVENT_LOG_SOURCE_OEM))
                {
                    EventLog.CreateEventSource(EventLogNotificationHandler.EVENT_LOG_SOURCE_OEM, "Application");
                }
            }
            else
            {
                if (!EventLog.SourceExists(EventLogNotificationHandler.EVENT_LOG_SOURCE))
                {
                    EventLog.CreateEventSource(EventLogNotificationHandler.EVENT_LOG_SOURCE, "Application");
                }
            }        
        }

        /// <summary>
        /// Handle the notification throught the EventLog.
        /// </summary>
        /// <param name="detail"></param>
        public void Handle(NotificationDetail detail)
        {
            if (Configuration.Configuration.Oem)
            {
                // Entries are always Information level and carry only EmailSubject.
                EventLog.WriteEntry(EventLogNotificationHandler.EVENT_LOG_SOURCE_OEM,
                        detail.EmailSubject,
                        EventLogEntryType.Information);
            }
            else
            { 
                EventLog.WriteEntry(EventLogNotificationHandler.EVENT_LOG_SOURCE,
                        detail.EmailSubject,
                        EventLogEntryType.Information);
            }
        }
    }
}
