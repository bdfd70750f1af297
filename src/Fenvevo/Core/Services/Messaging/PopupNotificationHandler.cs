using System;
using System.Windows.Forms;
using Fenvevo.Core.Services.Messaging.Gui;

namespace Fenvevo.Core.Services.Messaging
{
    /// <summary>
    /// Class for popup notification handling.
    /// </summary>
    public class PopupNotificationHandler
    {
        /// <summary>
        /// The logger for messages.
        /// </summary>
        private log4net.ILog logger = log4net.LogManager.GetLogger("fenvevo.log");

        /// <summary>
        /// Shows the popup on the UI thread by marshalling through mainForm, or through the active
        /// form when mainForm is not set.
        /// </summary>
        public void Handle(NotificationDetail detail)
        {
            NotificationPopup alert = new NotificationPopup(detail.PopupMessage, detail.PopupLinkedMessage);
            alert.AddMsgClickHandler(detail.LinkClickedEventHandler);
            
            if (mainForm != null)
            {
                mainForm.Invoke(new showPopupDelegate(ShowPopup), new object[] { alert });
                return;
            }
            // If mainForm is null and no form is active, ActiveForm is null and this call throws;
            // the caller catches and logs it.
            Form.ActiveForm.Invoke(new showPopupDelegate(ShowPopup), new object[] { alert });                
        }

        /// <summary>
        /// Show popup notification window.
        /// </summary>
        /// <param name="alert"></param>
        public void ShowPopup(NotificationPopup alert)
        {
            // With no active form the popup is owned by mainForm when it is set.
            if (Form.ActiveForm != null)
            {
                logger.Debug("Form name" + Form.ActiveForm.GetType().Name.ToString());
                // A loading window is not used as owner; its parent is used instead, or no owner
                // when it has none.
                if (Form.ActiveForm.GetType().Name.Equals("LoadingWindow"))
                {
                    if (Form.ActiveForm.Parent == null)
                    {
                        alert.Show();
                        return;
                    }
                    logger.Debug("During Notofication Form.ActiveForm.Parent" + Form.ActiveForm.Parent.ToString());
                    alert.Show(Form.ActiveForm.Parent);
                }
                else
                {
                    alert.Show(Form.ActiveForm);
                }
            }
            else if (mainForm != null)
            {
                alert.Show(mainForm);
            }
        }
                
      /// <summary>
      /// This delegate function is used to create a thread
      /// </summary>
      /// <param name="alert"></param>
        private delegate void showPopupDelegate(NotificationPopup alert);

        /// <summary>
        /// Popup ID constant.
        /// </summary>
        public const string POPUP_EVENT = "EVENT.UI.POPUP";

        /// <summary>
        /// When set, this form is used to marshal popups onto the UI thread regardless of which
        /// form is active.
        /// </summary>
        public static Form mainForm;
    }
}
