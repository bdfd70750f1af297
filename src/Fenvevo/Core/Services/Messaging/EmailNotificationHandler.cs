/*
 * Sends notification e-mail through System.Web.Mail, using the mail settings stored in
 * PropertyService under MAIL_SETTINGS_PROPERTY. Handle builds one message from those settings and
 * from the notification's subject and content. It adds the server, port and credential values as
 * CDO configuration fields, then sends the message once per target address. IsMailServerReady only
 * checks that a server name has been saved. The stored password is kept protected and is
 * unprotected through ProtectionService just before sending.
 */
using System;
using System.Text;
using ICSharpCode.Core;
using System.Web.Mail;
using System.Security.Cryptography;

using System.Data;

using Fenvevo.Core.Common;
using Fenvevo.Core.Security.Protection;

namespace Fenvevo.Core.Services.Messaging
{
    /// <summary>
    /// Class for email notification handling.
    /// </summary>
    public class EmailNotificationHandler
    {
        /// <summary>
        /// The logger for messages.
        /// </summary>
        private log4net.ILog logger = log4net.LogManager.GetLogger("fenvevo.log");

        /// <summary>
        /// The DEFAULT property name - "MAIL_SETTINGS_PROPERTY"
        /// </summary>
        public const string PROPERTY_NAME = "MAIL_SETTINGS_PROPERTY";

        /// <summary>
        /// Default constructor of EmailNotificationHandler.
        /// </summary>
        public EmailNotificationHandler()
        {
        }
        
        /// <summary>
        /// Checks if the Mail server is name.
        /// </summary>
        /// <returns>true if mail server is set. Otherwise false.</returns>
        public static bool IsMailServerReady()
        {
            string serverName = PropertyService.Get<Properties>(
                EmailNotificationHandler.PROPERTY_NAME, new Properties())["Server"];

            // A null server name and an empty one both count as not ready.
            if (serverName != null && !serverName.Equals(""))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Handle email notification.
        /// </summary>
        /// <param name="detail">The notification detail.</param>        /// <returns>True if success to send email. Otherwise false.</returns>
        public bool Handle(NotificationDetail detail, string pAttachmentPath = "")
        {
            //Load the mail setting property file.
            Properties properties = PropertyService.Get<Properties>(
                EmailNotificationHandler.PROPERTY_NAME, new Properties());

            if ( null != properties )
            {
			    const string smtpConfig = "http://schemas.microsoft.com/cdo/configuration/";
                const string smtpServer = smtpConfig + "smtpserver";
			    const string smtpPort = smtpConfig + "smtpserverport";
			    const string smtpUseSend = smtpConfig + "sendusing";
			    const string smtpAuthenticate = smtpConfig + "smtpauthenticate";
			    const string smtpAccount = smtpConfig + "sendusername";
			    const string smtpPassword = smtpConfig + "sendpassword";
			    const string smtpUseSSL = smtpConfig + "smtpusessl";			
			    const string use		= "2";		
			    const string authenticate = "1";	

                MailMessage mailMessage = new MailMessage();
                // MailAddress joins the sender address and display name into one From string. An
                // empty or malformed address throws FormatException outside the try block below,
                // so the exception leaves Handle.
                mailMessage.From = new System.Net.Mail.MailAddress(properties["SenderAddress"], properties["SenderName"]).ToString();
                mailMessage.Subject = detail.EmailSubject;
                mailMessage.Body = detail.EmailContent;
                mailMessage.BodyEncoding = System.Text.Encoding.UTF8;
                // The default empty path means no attachment, and the priority is set only when a
                // file is attached.
                if (pAttachmentPath.Trim() != "")
                {                    
                    MailAttachment mailAttach = new MailAttachment(pAttachmentPath);
                    mailMessage.Attachments.Add(mailAttach);
                    mailMessage.Priority = MailPriority.Normal;
                }

                logger.InfoFormat("EmailNotificationHandler.Handle(): subject: {0}",mailMessage.Subject);
                logger.InfoFormat("EmailNotificationHandler.Handle(): content: {0}", mailMessage.Body);

                // Server and port are set as CDO fields on every call, and the credentials go with
                // authentication on and SSL off.
                mailMessage.Fields.Add(smtpServer, properties["Server"]);
                mailMessage.Fields.Add(smtpPort, properties["Port"]);
                mailMessage.Fields.Add(smtpUseSend, use);
                mailMessage.Fields.Add(smtpAuthenticate, authenticate);
                mailMessage.Fields.Add(smtpAccount, properties["UserId"]);
                
                // The stored password is Base64 text of protected bytes. It is decoded,
                // unprotected by ProtectionService, then read as UTF-16 text. Invalid Base64
                // throws outside the try block.
                Byte[] convertedPassword = System.Convert.FromBase64String(properties["Password"]);                
                mailMessage.Fields.Add(smtpPassword, System.Text.Encoding.Unicode.GetString(
                    ProtectionService.Instance.DataProtector.Unprotect(convertedPassword)));
                mailMessage.Fields.Add(smtpUseSSL, "false");

                // The server alone: the port goes in the smtpserverport field above (a "host:port"
                // server name does not resolve).
                SmtpMail.SmtpServer = properties["Server"];
                logger.InfoFormat("EmailNotificationHandler.Handle(): SmtpServer = {0}", SmtpMail.SmtpServer);

                // One message is reused, with To replaced for each address, so every recipient
                // gets a separate send. The first failing send stops the loop and returns false:
                // with targets a and b, an error for a means b is never tried. A null Target also
                // ends in the catch.
                bool rs = true;
                try
                {
                    foreach (string targetMail in detail.Target)
                    {
                        mailMessage.To = targetMail;
                        logger.InfoFormat("EmailNotificationHandler.Handle(): targetMail = {0}", targetMail);                        
                        SmtpMail.Send(mailMessage);
                        rs &= rs;
                    }
                }
                catch (Exception e)
                {
                    logger.ErrorFormat("EmailNotificationHandler.Handle(): exception is caught", e);
                    rs = false;
                }
                return rs;
            }

            // Reached only when no settings container came back.
            return false;
        }
    }
}
