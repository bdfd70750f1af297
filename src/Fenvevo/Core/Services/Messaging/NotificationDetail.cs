using System.Windows.Forms;

namespace Fenvevo.Core.Services.Messaging
{
    /// <summary>
    /// The NotificationDetail class stores the detail structure for notification.
    /// </summary>
    public class NotificationDetail
    {
        /// <summary>
        /// The type of the notification.
        /// </summary>
        private int notificationType;

        /// <summary>
        /// The target array of the notification (mail address).
        /// </summary>
        private string[] target;

        /// <summary>
        /// The subject of the notification.
        /// </summary>
        private string emailSubject;

        /// <summary>
        /// The content of the notification.
        /// </summary>
        private string emailContent;

        /// <summary>
        /// The popup message of the notification.
        /// </summary>
        private string popupMessage;

        /// <summary>
        /// The link message of the notification.
        /// </summary>
        private string popupLinkedMessage;

        /// <summary>
        /// The link event handler of the notification.
        /// </summary>
        private LinkLabelLinkClickedEventHandler linkClickedEventHandler;

        /// <summary>
        /// Default constructor of class NotificationDetail.
        /// </summary>
        public NotificationDetail()
        {
            //no op
        }

        /// <summary>
        /// The constructor of NotificationDetail with type specified,
        /// </summary>
        /// <param name="type">The notification type.</param>
        public NotificationDetail(int type)
        {
            // The type is a bit mask: 1 = popup, 2 = e-mail, 4 = event log, combinable; for
            // example 3 raises a popup and an e-mail, 0 raises nothing.
            this.notificationType = type;
        }

        /// <summary>
        /// Gets and sets the notificationType of the NotificationDetail.
        /// </summary>
        public int NotificationType
        {
            get { return notificationType; }
            set { this.notificationType = value; }
        }

        /// <summary>
        /// Gets and sets the target array of the NotificationDetail.
        /// </summary>
        public string[] Target
        {
            get { return target; }
            set { this.target = value; }
        }
    
        /// <summary>
        /// Gets and sets the email subject of the NotificationDetail.
        /// </summary>
        public string EmailSubject
        {
            get { return emailSubject; }
            set { this.emailSubject = value; }
        }
    
        /// <summary>
        /// Gets and sets the email content of the NotificationDetail.
        /// </summary>
        public string EmailContent
        {
            get { return emailContent; }
            set { this.emailContent = value; }
        }
    
        /// <summary>
        /// Gets and sets the popup message of the NotificationDetail.
        /// </summary>
        public string PopupMessage
        {
            get { return popupMessage; }
            set { this.popupMessage = value; }
        }
    
        /// <summary>
        /// Gets and sets the link message of the NotificationDetail.
        /// </summary>
        public string PopupLinkedMessage
        {
            get { return popupLinkedMessage; }
            set { this.popupLinkedMessage = value; }
        }
    
        /// <summary>
        /// Gets and sets the link pop event handler of the NotificationDetail.
        /// </summary>
        public LinkLabelLinkClickedEventHandler LinkClickedEventHandler
        {
            get { return linkClickedEventHandler; }
            set { this.linkClickedEventHandler = value; }
        }
        
        /// <summary>
        /// Checks if notification requires the popup.
        /// </summary>
        /// <returns type="bool">True if the  notification is popup type. Otherwise false.</returns>
        public bool HasPopup()
        {
            // Bit 1 selects the popup channel; it is tested independently of the other bits.
            return ( (NotificationType & 1) > 0 );
        }

        /// <summary>
        /// Checks if notification requires the email.
        /// </summary>
        /// <returns type="bool">True if the  notification is email type. Otherwise false.</returns>
        public bool HasEmail()
        {
            // Bit 2 selects the e-mail channel; Target must then hold at least the recipients to
            // send to.
            return ( (NotificationType & 2) > 0 );
        }

        /// <summary>
        /// Checks if notification requires the EventLog.
        /// </summary>
        /// <returns type="bool">True if the  notification is EventLog type. Otherwise false.</returns>
        public bool HasEventLog()
        {
            // Bit 4 selects the event log channel; the entry text is taken from EmailSubject, not
            // PopupMessage.
            return ( (NotificationType & 4) > 0 );
        }
    }
}
