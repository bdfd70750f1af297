using System;
using System.Configuration;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using TELBELIA.DRTool.BusinessLogic.TestConnection;
using TELBELIA.DRTool.Common.Logger;
using TELBELIA.DRTool.Domain.AppSection;
using TELBELIA.DRTool.Domain.Diagnostic;
using TELBELIA.DRTool.Domain.Settings;
using TELBELIA.DRTool.Resources;

namespace TELBELIA.DRTool.Wizard.View.Preferences
{
    /// <summary>
    /// Diagnostic of the remote maintenance service: its host, ping, secure port and each REST interface of
    /// the RestIpi section, run in the background with its progress; Stop leaves it.
    /// </summary>
    public class DiagnosticDlg : Form
    {
        private readonly ManagerSettingsModel _settings;
        private readonly ProgressBar _progress = new ProgressBar { Maximum = DiagnosticService.TotalTests };
        private readonly ListView _results = new ListView { View = System.Windows.Forms.View.Details, FullRowSelect = true };
        private readonly Button _stop = new Button { Text = StringResource.PROGRESS_DIAGNOSTIC_DLG_BUTTON_STOP, DialogResult = DialogResult.Cancel };

        public DiagnosticDlg(ManagerSettingsModel settings)
        {
            _settings = settings;
            Text = StringResource.PROGRESS_DIAGNOSTIC_DLG_TITLE;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(680, 480);
            _progress.SetBounds(12, 12, 656, 20);
            _results.SetBounds(12, 40, 656, 392);
            _results.Columns.Add(StringResource.DIAGNOSTIC_DEVICE_REST_REQUEST_LABEL, 170);
            _results.Columns.Add(StringResource.DIAGNOSTIC_DEVICE_REST_URL_LABEL, 340);
            _results.Columns.Add(StringResource.DIAGNOSTIC_DEVICE_REST_STATUS_LABEL, 120);
            _stop.SetBounds(568, 442, 100, 26);
            CancelButton = _stop;
            Controls.AddRange(new Control[] { _progress, _results, _stop });
        }

        /// <summary>
        /// The run, once the dialog is shown; it goes on to its end when the dialog is left.
        /// </summary>
        public Task Completion { get; private set; }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            Completion = RunAsync();
        }

        private async Task RunAsync()
        {
            var progress = new Progress<int>(step => { if (!IsDisposed) _progress.Value = Math.Min(step, _progress.Maximum); });
            var service = new DiagnosticService(((IProgress<int>)progress).Report, 443, new DiagnosticHelper());
            var urls = (RestIpiSection)ConfigurationManager.GetSection("RestIpi");
            DiagnosticResult result = null;
            try
            {
                if (await Task.Run(() => DiagnosticService.IsNetworkAvailable(_settings)))
                {
                    result = await Task.Run(() => service.Start(_settings, urls));
                    result.Ping = await Task.Run(() => new DiagnosticHelper().Ping(result.Ip ?? result.HostName));
                }
            }
            catch (Exception ex)
            {
                Log.Error("DiagnosticDlg.RunAsync", ex);
            }
            if (IsDisposed)
                return;
            _progress.Value = _progress.Maximum;
            _stop.Text = StringResource.CLOSE;
            if (result == null)
            {
                AddRow(StringResource.DIAGNOSTIC_HOST, _settings.Url, StringResource.DIAGNOSTIC_REGISTRATION_NETWOKR_IS_NOT_AVAILABLE);
                return;
            }
            AddRow(StringResource.DIAGNOSTIC_HOST, result.HostName, string.Empty);
            AddRow(StringResource.DIAGNOSTIC_IP_LABEL, result.Ip, string.Empty);
            AddRow(StringResource.DIAGNOSTIC_PING, string.Format("{0} {1}, {2} {3}, {4} {5} ({6} {7})",
                StringResource.DIAGNOSTIC_SENT_LABEL, result.Ping.Sent, StringResource.DIAGNOSTIC_RECEIVED_LABEL, result.Ping.Recievd,
                StringResource.DIAGNOSTIC_LOST_LABEL, result.Ping.Lost, result.Ping.LostPers, StringResource.DIAGNOSTIC_PERCENT_LOST_LABEL),
                Outcome(result.Ping.Recievd > 0));
            AddRow(StringResource.DIAGNOSTIC_HTTP_SECURE_LABEL, string.Empty, Outcome(result.IsHttpsPortReachable));
            foreach (var url in new[]
            {
                result.Token, result.PostAgent, result.GetAgent, result.PostAgentLogFile, result.PostAgentConf, result.PostDevice,
                result.GetDevice, result.GetDevices, result.PanleScreen, result.Snapshot, result.DeviceLogFiles, result.PostAlerts,
                result.PostCounters, result.PostMaintenanceModeResult, result.GetMaintenanceModeResult, result.PostConsumable,
                result.PostDeviceConf, result.PostAllAlerts, result.PostDeviceSettings, result.PostPrintData, result.GetPackage,
            })
            {
                AddRow(url.Text, url.Url, string.Format("{0} ({1})", Outcome(url.Result), (int)url.Code));
            }
        }

        private static string Outcome(bool success)
        {
            return success ? StringResource.DIAGNOSTIC_RESULT_SUCCESS : StringResource.DIAGNOSTIC_RESULT_FAIL;
        }

        private void AddRow(string request, string url, string status)
        {
            _results.Items.Add(new ListViewItem(new[] { request, url ?? string.Empty, status }));
        }
    }
}
