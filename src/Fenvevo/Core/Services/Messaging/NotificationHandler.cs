/*
 * Dispatches one NotificationDetail to e-mail, popup and event log according to its type bits (2,
 * 1 and 4), in that order. Each channel runs in its own try block, so a failure in one is logged
 * and the others still run. For example, type 5 shows a popup and writes the event log but sends
 * no mail.
 */
using System;
using System.Diagnostics;

namespace Fenvevo.Core.Services.Messaging
{
    /// <summary>
    /// The NotificationHandler class receives notification to handle.
    /// </summary>
    public class NotificationHandler
    {
        /// <summary>
        /// The logger for messages.
        /// </summary>
        private log4net.ILog logger = log4net.LogManager.GetLogger("fenvevo.log");

        /// <summary>
        /// The EmailNotificationHandler instance.
        /// </summary>
        private EmailNotificationHandler emailNtfHandler;

        /// <summary>
        /// The PopupNotificationHandler instance.
        /// </summary>
        private PopupNotificationHandler popupNtfHandler;

        /// <summary>
        /// The EventLogNotificationHandler instance.
        /// </summary>
        private EventLogNotificationHandler eventLogNtfHandler;

        /// <summary>
        /// Default constructor of NotificationHandler.
        /// </summary>
        public NotificationHandler()
        {
            this.emailNtfHandler = new EmailNotificationHandler();
            this.popupNtfHandler = new PopupNotificationHandler();
            // Registering the event source can throw; the handler then stays null, and every later
            // event-log request is skipped.
            try
            {           
                this.eventLogNtfHandler = new EventLogNotificationHandler();
            }
            catch (Exception)
            {
                logger.Warn("NotificationHandler failed to create EventLogNotificationHandler...");
            }
           
        }
        
        /// <summary>
        /// Handle NotificationDetail.
        /// </summary>
        /// <param name="detail">The detail of the notification.</param>
        public void Handle(NotificationDetail detail)
        {
            //Send email
            if ( detail.HasEmail() )
            {
                // Exceptions the mail handler throws outside its own try block, such as a bad
                // sender address or an invalid stored password, end up here.
                try
                {
                    logger.DebugFormat("NotificationHandler.Handle() Email subject: {0}; Email content: {1}",
                                            detail.EmailSubject, detail.EmailContent );
                    
                    //Sending email without attachment.
                    this.emailNtfHandler.Handle(detail, "");
                }
                catch (Exception e)
                {
                    logger.Error("NotificationHandler failed to send email... Exception: " + e);
                    logger.Error("NotificationHandler failed to send email... Message: " + e.Message);
                    logger.Error("NotificationHandler failed to send email... Trace: " + e.StackTrace);
                }
            }
            
            //Popup alert
            if ( detail.HasPopup() )
            {
                try
                {
                    // The popup handler marshals onto a UI thread with Invoke, so errors from
                    // building or showing the window surface here on the calling thread.
                    this.popupNtfHandler.Handle(detail);
                }
                catch (Exception e)
                {
                    logger.Error("NotificationHandler failed to popup notification... " + e.StackTrace);
                }
                
            }
            
            if ( detail.HasEventLog() )
            {               
                try
                {
                    // Null when the constructor could not register the event source.
                    if (eventLogNtfHandler != null)
                    {
                        eventLogNtfHandler.Handle(detail);             
                    }                    
                }
                catch(Exception e)
                {
                    logger.Error("NotificationHandler failed to save to event log... " + e.StackTrace);
                }
            }
        }        
   
    }
}
