/*
 * Holds the outcome of an XMPP check and an MQTT check; overall success requires both to succeed.
 */
namespace TELBELIA.DRTool.Wizard.Model
{
    public class DiagnosticResult
    {
        public bool IsXmppSuccess { get; set; }

        public bool IsMqttSuccess { get; set; }

        public bool IsSuccess { get { return IsXmppSuccess && IsMqttSuccess; } }

        public DiagnosticResult(bool isXmppSuxxessful, bool isMqttSuccessful)
        {
            IsXmppSuccess = isXmppSuxxessful;
            IsMqttSuccess = isMqttSuccessful;
        }
    }
}
