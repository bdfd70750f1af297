/*
 * Reads a firmware file on a background worker, checks it against each device passed to the
 * constructor, and shows the result in the step's table. ReadInformation starts the worker.
 * BackgroundWorkerRetrieveDoWork loads the firmware, fills firmwareInfo through FirmwareToString
 * and builds one text line per device. While doing so it sorts devices into the supported,
 * unreachable and failed lists and sets the same-version and downgrade flags. The completion
 * handler reads that state after the worker finishes, adds panels through
 * DisplayFirmwareUpgradeInformation, shows a summary message box and raises ReadingCompleted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using TELBELIA.DRTool.Common;
using TELBELIA.DRTool.Resources;
using TELBELIA.DRTool.Wizard.View.FirmwareUpgrade.Gui.Models;
using Fenvevo.Core.Models;
using Fenvevo.Core.Services.Configuration;
using Fenvevo.Device.Controllers.FirmwareController;
using Fenvevo.Device.Services.FirmwareUpgradeService;
using Fenvevo.Device.Services.FirmwareUpgradeService.Models;
using Fenvevo.Device.Services.FirmwareUpgradeService.Models.Exceptions;

namespace TELBELIA.DRTool.Wizard.View.FirmwareUpgrade.Gui
{
    internal partial class InformationStepControl : BaseFirmwareUpgradeWizardControl
    {
        /// <summary>
        /// Devices whose firmware check passed. SupportedDevices exposes this same list by
        /// reference, so callers see later additions.
        /// </summary>
        private readonly List<FirmwareUpgradeModel> supportedDevices = new List<FirmwareUpgradeModel>();
        /// <summary>
        /// DeviceId of each device whose check raised ConnectException.
        /// </summary>
        private readonly List<string> notConnectedDevices = new List<string>();
        /// <summary>
        /// DeviceId of each device whose check raised any other exception.
        /// </summary>
        private readonly List<string> failedDevices = new List<string>();
        /// <summary>
        /// Set when a compatible device reports the same version as the firmware; it selects the
        /// same-version summary message.
        /// </summary>
        private bool haveSameVersion;
        /// <summary>
        /// Set when the version comparison returns a positive value for a compatible device, which
        /// the code reports with the newer-version warning.
        /// </summary>
        private bool haveDowngrade;
        /// <summary>
        /// Display text gathered by FirmwareToString and the worker, and consumed later by
        /// DisplayFirmwareUpgradeInformation.
        /// </summary>
        private Models.FirmwareInformation firmwareInfo = new Models.FirmwareInformation();
        /// <summary>
        /// Loaded by the worker; it stays null until a read has run.
        /// </summary>
        private Firmware firmware;
        /// <summary>
        /// Device list to check, kept by reference. The worker enumerates it, so changing the list
        /// while a read runs makes the enumeration throw.
        /// </summary>
        private List<FirmwareUpgradeModel> _devices;
        

        public InformationStepControl(List<FirmwareUpgradeModel> devices)
        {
            this.InitializeComponent();
            // Runs after InitializeComponent because the designer code applies resource text to
            // the caption labels, and this call then replaces that text.
            this.LocalizeUI();

            // because tablePanel also has vertical scrollbar in TableLayoutPanel, to avoid horizontal scroll
            // it need to add scrollbar width to the padding
            int verticalScrollBarWidth = SystemInformation.VerticalScrollBarWidth;
            tablePanel.Padding = new Padding(0, 0, verticalScrollBarWidth, 0);

            _devices = devices;
        }

        /// <summary>
        /// Raised on the completing thread in two cases. It gets empty EventArgs once supported
        /// devices were found and any message box was closed, and null arguments when the file
        /// could not be read. It is not raised when no device is supported.
        /// </summary>
        public event EventHandler<EventArgs> ReadingCompleted;

        public List<FirmwareUpgradeModel> SupportedDevices => this.supportedDevices;

        /// <summary>
        /// Null until the worker has loaded a file.
        /// </summary>
        public Firmware Firmware => this.firmware;

        /// <summary>
        /// Starts the asynchronous read, and the outcome arrives through ReadingCompleted.
        /// BackgroundWorker throws InvalidOperationException if this is called while a previous
        /// read is still running.
        /// </summary>
        public void ReadInformation(string fileName)
        {
            if (fileName == null)
            {
                throw new ArgumentNullException(nameof(fileName));
            }

            // Stays shown until the completion handler replaces it with the information caption or
            // the invalid-file text.
            lblStatus.Text = StringResource.PLEASE_WAIT;
            this.backgroundWorkerRetrieve.RunWorkerAsync(fileName);
        }

        /// <summary>
        /// Runs on a worker thread. On success e.Result is the device text, which is an empty
        /// string when the device list is empty. It is null when no path string was given, when the
        /// firmware is missing or not OK, or when anything throws; the completion handler reports
        /// null as an invalid file.
        /// </summary>
        private void BackgroundWorkerRetrieveDoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Gives this worker thread a UI culture matching its culture before any
                // StringResource text is read here.
                Thread.CurrentThread.CurrentUICulture = Thread.CurrentThread.CurrentCulture;

                var fileName = e.Argument as string;
                if (fileName != null)
                {
                    IFirmwareController controller = FirmwareController.GetController();
                    // Any exception from loading goes to the outer catch and yields a null result.
                    this.firmware = controller.GetFirmware(new UpgradeSource(fileName));
                    Graphics graphics = tablePanel.CreateGraphics();
                    // FirmwareToString always returns an empty string, so retVal is non-null
                    // exactly when the firmware loaded with status OK. The device lines below are
                    // appended to that string.
                    var retVal = this.firmware != null && this.firmware.Status == FirmwareStatus.OK
                        ? this.FirmwareToString(this.Firmware, graphics, tablePanel.Font)
                        : null;

                    graphics.Dispose();
                    if (retVal != null)
                    {
                        // Each device adds at most one line to retVal, and the lines follow the
                        // order of _devices.
                        foreach (var device in _devices)
                        {
                            try
                            {
                                // Devices of the Soc generation are skipped: they get no line and
                                // join none of the lists. If the generation lookup throws, the
                                // error is logged and the device is checked as usual.
                                if (FirmwareUpgradeService.GetDeviceGeneration(device.AbsoluteModelName, device.IpAddress) == DeviceGeneration.Soc)
                                {

                                    continue;
                                }

                            }
                            catch (System.Exception ex)
                            {
                                Logger.Log.ErrorFormat("InformationStepControl: ex={0} ", ex );
                               
                            }

                            Logger.Log.DebugFormat(
                        "InformationStepControl: DEV_MODELNAME = {0}, AbsoluteModelName = {1}", device.ModelName, device.AbsoluteModelName);

                            try
                            {

                                // Only an exact, case-sensitive "Jalrovik" brand is matched against
                                // the firmware. Other brands get a note but join none of the three
                                // lists, so they never count as supported, unreachable or failed.
                                if (device.BrandName == "Jalrovik")
                                {
                                    string deviceVersion;
                                    // deviceVersion receives the version read from the device. A
                                    // null value is replaced with an empty string in the
                                    // comparison below.
                                    bool compatible = FirmwareUpgradeService.Instance.IsDeviceMatchesWithFirmware(device, this.Firmware, out deviceVersion);
                                    string info = string.Empty;


                                    if (compatible)
                                    {
                                        this.SupportedDevices.Add(device);
                                        // A local copy, so the dual-fax rewrite changes only the
                                        // compared value and not Firmware.Version.
                                        var fwVersion = this.Firmware.Version;
                                        // For SW7 device in dual fax models
                                        if (this.Firmware.Category.Equals("Fax:Fax"))
                                        {
                                            // Used only for the "Fax:Fax" category. It may replace
                                            // fwVersion with one of its halves doubled.
                                            GenerateDeviceVersionForDualFax(ref deviceVersion, ref fwVersion);
                                        }

                                        // Versions are compared only when the firmware has no
                                        // reset version or its version does not end with it.
                                        // Otherwise a compatible device is reported as supported
                                        // with no version warning; for example, Version "5.1:5.1R"
                                        // with ResetVersion "R" skips the comparison.
                                        if (string.IsNullOrEmpty(this.Firmware.ResetVersion)
                                            || !this.Firmware.Version.EndsWith(this.Firmware.ResetVersion))
                                        {
                                            // Zero means equal versions and gives the same-version
                                            // warning. A positive result gives the newer-version
                                            // warning and sets haveDowngrade. A negative result
                                            // leaves info empty, so the device is shown as
                                            // supported.
                                            int compResult = FirmwareUpgradeService.Instance.CompareFirmwareVersion(Firmware.CompLogic, deviceVersion ?? "", fwVersion);
                                            if (compResult == 0)
                                            {
                                                info = StringResource.SAME_VERSION_WARNING;
                                                this.haveSameVersion = true;
                                            }
                                            else if (compResult > 0)
                                            {
                                                info = StringResource.NEWER_VERSION_WARNING;
                                                this.haveDowngrade = true;
                                            }
                                        }
                                    }

                                    // The line is the model name, the IP address in parentheses
                                    // and a colon, followed by a status text and a line break.
                                    retVal = $"{retVal}{device.ModelName} ({device.IpAddress}): ";
                                    // A version warning takes priority over the plain supported
                                    // text. An incompatible device always gets the not-supported
                                    // text, because info stays empty for it.
                                    if (info.Length > 0)
                                    {
                                        retVal = $"{retVal}{info}{Environment.NewLine}";
                                    }
                                    else if (compatible)
                                    {
                                        retVal = $"{retVal}{StringResource.FIRMWARE_IS_SUPPORTED}{Environment.NewLine}";
                                    }
                                    else
                                    {
                                        retVal = $"{retVal}{StringResource.FIRMWARE_NOT_SUPPORTED}{Environment.NewLine}";
                                    }
                                }
                                else
                                {
                                    //This is for non-Jalrovik MFP devices. For such devices first milestone we show info saying its not a Jalrovik device 
                                    retVal = $"{retVal}{device.ModelName} ({device.IpAddress}): {StringResource.NON_JALROVIK_DEVICE}{Environment.NewLine}";
                                }

                            }
                            catch (ConnectException)
                            {
                                // Unreachable devices are listed by DeviceId so the completion
                                // handler can tell "nothing matched" apart from "some devices
                                // could not be checked".
                                retVal = $"{retVal}{device.ModelName} ({device.IpAddress}): {StringResource.NO_CONNECTION}{Environment.NewLine}";
                                this.notConnectedDevices.Add(device.DeviceId);
                            }
                            catch (Exception exception)
                            {
                                // Any other failure shows that exception's message for the device
                                // and counts the device as failed. The loop then goes on with the
                                // next device.
                                retVal = $"{retVal}{device.ModelName} ({device.IpAddress}): {exception.Message}";
                                this.failedDevices.Add(device.DeviceId);
                            }
                        }
                    }

                    // Stored for DisplayFirmwareUpgradeInformation as well as returned. The value
                    // is null here when the firmware did not load with status OK.
                    this.firmwareInfo.DevicesInfo = retVal;
                    e.Result = retVal;
                }
                else
                {
                    // A missing or non-string argument gives a null result, which is reported as
                    // an invalid file.
                    e.Result = null;
                }

                Logger.Log.Debug("InformationStepControl.backgroundWorkerRetrieve_DoWork finished. Result is " + e.Result);
            }
            catch (Exception exception)
            {
                // Any failure, including one from loading the file, ends with a null result rather
                // than a faulted worker, so the completion handler never sees e.Error set.
                Logger.Log.Debug("InformationStepControl.backgroundWorkerRetrieve_DoWork caught exception: ", exception);
                e.Result = null;
            }
        }

        /// <summary>
        /// For SW7 device in dual fax models
        /// </summary>
        private static void GenerateDeviceVersionForDualFax(ref string deviceVersion, ref string firmwareVersion)
        {
            // Both values must have exactly two colon-separated parts, otherwise nothing changes.
            // Only firmwareVersion is ever reassigned.
            var devVersions = deviceVersion.Split(':');
            var fwVersions = firmwareVersion.Split(':');

            if (devVersions.Length != 2 || fwVersions.Length != 2)
            {
                return;
            }

            // When the first five characters of a part match, firmwareVersion becomes that
            // firmware part doubled. A match in the second part is applied last and wins. Example:
            // device "10.20.30:50.60.70" and firmware "10.20.99:88.00.00" match only in the first
            // part, giving "10.20.99:10.20.99". A part shorter than five characters makes
            // Substring throw, and the caller's per-device catch then records a failed device.
            if (devVersions[0].Substring(0, 5).Equals(fwVersions[0].Substring(0, 5)))
            {
                firmwareVersion = $"{fwVersions[0]}:{fwVersions[0]}";
            }

            if (devVersions[1].Substring(0, 5).Equals(fwVersions[1].Substring(0, 5)))
            {
                firmwareVersion = $"{fwVersions[1]}:{fwVersions[1]}";
            }
        }

        /// <summary>
        /// Runs on the thread that started the worker. A string result, even an empty one, means
        /// the firmware was read: the table is filled and a summary is shown. A null result shows
        /// the invalid-file status instead.
        /// </summary>
        private void backgroundWorkerRetrieve_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Result is string)
                {
                    this.lblStatus.Text = StringResource.FIRMWARE_INFORMATION;

                    this.DisplayFirmwareUpgradeInformation();

                    // Fixed at 2, so each pair of messages below picks the plural resource.
                    int firmwareCount = 2;
                    string message = string.Empty;
                    if (this.SupportedDevices.Count > 0)
                    {
                        if (this.haveDowngrade)
                        {
                            if (firmwareCount > 1)
                            {
                                message = StringResource.NEWER_VERSIONS_MESSAGE;
                            }
                            else
                            {
                                message = StringResource.NEWER_VERSION_MESSAGE;
                            }
                        }

                        // Checked after the downgrade case, so when both flags are set the
                        // same-version message replaces the newer-version one.
                        if (this.haveSameVersion)
                        {
                            if (firmwareCount > 1)
                            {
                                message = StringResource.SAME_VERSIONS_MESSAGE;
                            }
                            else
                            {
                                message = StringResource.SAME_VERSION_MESSAGE;
                            }
                        }

                        if (message.Length > 0)
                        {
                            // Right-to-left UI cultures get right-aligned message boxes with
                            // right-to-left reading. The same choice is made for the warning
                            // below.
                            if (CultureInfo.CurrentUICulture.TextInfo.IsRightToLeft)
                            {
                                MessageBox.Show(
                                    this.Parent,
                                    message,
                                    this.Parent.Text,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information,
                                    MessageBoxDefaultButton.Button1,
                                    MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                            else
                            {
                                MessageBox.Show(
                                    this.Parent,
                                    message,
                                    this.Parent.Text,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                            }
                        }

                        // Raised only after the user closes the message box, if one was shown.
                        this.ReadingCompleted(this, new EventArgs());
                    }
                    else
                    {
                        // No device was unreachable or failed, so none matched. Devices skipped as
                        // Soc or as another brand also lead here.
                        if (this.notConnectedDevices.Count == 0 && this.failedDevices.Count == 0)
                        {
                            // no devices checked
                            if (firmwareCount > 1)
                            {
                                message = StringResource.FIRMWARE_DOES_NOT_MATCH_DEVICES;
                            }
                            else
                            {
                                message = StringResource.FIRMWARE_DOES_NOT_MATCH_DEVICE;
                            }
                        }
                        else
                        {
                            // At least one device could not be reached or failed, so the file may
                            // still match devices that were not checked.
                            message = StringResource.SUPPORTED_DEVICES_NOT_AVAILABLE;
                        }

                        if (CultureInfo.CurrentUICulture.TextInfo.IsRightToLeft)
                        {
                            MessageBox.Show(
                                this.Parent,
                                message,
                                this.Parent.Text,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation,
                                MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        }
                        else
                        {
                            MessageBox.Show(this.Parent, message, this.Parent.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                }
                else
                {
                    this.lblStatus.Text = StringResource.INVALID_FIRMWARE_FILE;
                    // Passes null arguments, which is how subscribers can tell this outcome from a
                    // successful read.
                    this.ReadingCompleted(this, null);
                }
            }
            catch (Exception)
            {
                /*nothing*/
            }
        }

        #region Private Help Methods
        /// <summary>
        /// Adds panels to tablePanel below the status panel in row 0: the network interface text in
        /// row 1, category names in column 0 and versions in column 1 of row 2, and the device text
        /// in row 3. Each section is added only when its data is present.
        /// </summary>
        private void DisplayFirmwareUpgradeInformation()
        {
            this.tablePanel.SuspendLayout();

            //Display network interface panel if applicable
            if (!string.IsNullOrEmpty(firmwareInfo.NetworkInterfaceInfo))
            {
                var networkInterfacelPanel = new Panel();
                networkInterfacelPanel.AutoSize = true;
                networkInterfacelPanel.Dock = DockStyle.Fill;
                tablePanel.Controls.Add(networkInterfacelPanel, 0, 1);
                tablePanel.SetColumnSpan(networkInterfacelPanel, 2);

                var networkInterfaceLabel = new Label();
                networkInterfaceLabel.AutoSize = true;
                networkInterfaceLabel.Location = new Point(5, 5);
                networkInterfaceLabel.Text = firmwareInfo.NetworkInterfaceInfo;
                networkInterfacelPanel.Controls.Add(networkInterfaceLabel);

                networkInterfacelPanel.Refresh();
            }

            //Display firmware types and versions panel
            if (firmwareInfo.FirmwareTypes.Count > 0)
            {
                var typeVersionsPanel = new Panel();
                typeVersionsPanel.AutoSize = true;
                typeVersionsPanel.Dock = DockStyle.Fill;
                var typeVersionsLabels = new Panel();
                typeVersionsLabels.AutoSize = true;
                typeVersionsLabels.Dock = DockStyle.Fill;

                int topLocation = 0;
                // Labels are stacked 18 pixels apart and indented 50 pixels. Type n lines up with
                // version n because both columns use the same step. A category containing "Color
                // Table" gets a space before the version caption, while other categories are
                // joined to it directly.
                for (int index = 0; index < firmwareInfo.FirmwareTypes.Count; index++)
                {
                    Label typeVersionsLabel = new Label();
                    typeVersionsLabel.AutoSize = true;
                    typeVersionsLabel.Location = new Point(50, (topLocation));
                    if (firmwareInfo.FirmwareTypes[index].Contains("Color Table"))
                    {
                        typeVersionsLabel.Text = $"{TypeToString(firmwareInfo.FirmwareTypes[index])} {StringResource.VERSION}";
                    }
                    else
                    {
                        typeVersionsLabel.Text = $"{TypeToString(firmwareInfo.FirmwareTypes[index])}{StringResource.FIRMWARE_VERSION}";
                    }

                    typeVersionsPanel.Controls.Add(typeVersionsLabel);
                    topLocation += 18;
                }

                // Restarts the vertical offset for the version column.
                topLocation = 0;
                for (int index = 0; index < this.firmwareInfo.FirmwareVersions.Count; index++)
                {
                    var versionLabel = new Label();
                    versionLabel.Text = firmwareInfo.FirmwareVersions[index];
                    versionLabel.AutoSize = true;
                    versionLabel.Location = new Point(1, topLocation);
                    typeVersionsLabels.Controls.Add(versionLabel);
                    topLocation += 18;
                }

                tablePanel.Controls.Add(typeVersionsPanel, 0, 2);
                tablePanel.Controls.Add(typeVersionsLabels, 1, 2);
            }

            //Display Device Info panel if applicable
            if (!string.IsNullOrEmpty(this.firmwareInfo.DevicesInfo))
            {
                var devicesInfoPanel = new Panel();
                devicesInfoPanel.AutoSize = true;
                devicesInfoPanel.Dock = DockStyle.Fill;
                tablePanel.Controls.Add(devicesInfoPanel, 0, 3);
                tablePanel.SetColumnSpan(devicesInfoPanel, 2);

                Label deviceToUpgradeLabel = new Label();
                deviceToUpgradeLabel.AutoSize = true;
                deviceToUpgradeLabel.Location = new Point(0, 0);
                deviceToUpgradeLabel.Text = StringResource.DEVICES_TO_UPGRADE;

                Label deviceInfoLabel = new Label();
                deviceInfoLabel.AutoSize = true;
                deviceInfoLabel.Text = this.firmwareInfo.DevicesInfo;
                // Placed 16 pixels down and 50 pixels in, under the heading label that sits at the
                // panel's origin.
                deviceInfoLabel.Location = new Point(50, 16);

                devicesInfoPanel.Controls.Add(deviceInfoLabel);
                devicesInfoPanel.Controls.Add(deviceToUpgradeLabel);

                devicesInfoPanel.Refresh();
            }

            this.tablePanel.ResumeLayout();
        }

        /// <summary>
        /// Fills the firmware information from the specified firmware
        /// and returns an empty string.
        /// </summary>
        /// <param name="firmware">The firmware.</param>
        private string FirmwareToString(Firmware firmware, Graphics graphics, Font font)
        {
            var result = string.Empty;

            // An IB2X file is described as a network interface option with its model and version,
            // appended to NetworkInterfaceInfo. Any other file is split into categories and
            // versions on ':', with empty parts dropped. For example, Category "System:Engine" and
            // Version "1.0:2.0" give the types System and Engine and the versions 1.0 and 2.0.
            if (firmware.Type.Equals(Constants.FIRMWARE_TYPE_IB2X))
            {
                this.firmwareInfo.NetworkInterfaceInfo += $"  {StringResource.OPTION_NETWORK_INTERFACE}{Environment.NewLine}";
                this.firmwareInfo.NetworkInterfaceInfo += $"  {StringResource.VERSION}{firmware.Model} Ver. {firmware.Version}";
            }
            else
            {
                this.firmwareInfo.FirmwareTypes = new List<string>(firmware.Category.Split(new[] { ':' }, StringSplitOptions.RemoveEmptyEntries));
                this.firmwareInfo.FirmwareVersions = new List<string>(firmware.Version.Split(new[] { ':' }, StringSplitOptions.RemoveEmptyEntries));
            }

            // Always empty; the worker appends the device lines to it.
            return result;
        }

        /// <summary>
        /// Maps a firmware category name to its localized caption by exact, case-sensitive match,
        /// and both Color Table names share one caption. Names listed in Firmware.OTHER_FIRMWARES
        /// are returned upper-cased, and any other name is returned unchanged.
        /// </summary>
        private static string TypeToString(string type)
        {
            if (type.Equals("System"))
            {
                return StringResource.SYSTEM;
            }
            else if (type.Equals("Engine"))
            {
                return StringResource.ENGINE;
            }
            else if (type.Equals("Network Interface"))
            {
                return StringResource.NETWORK_INTERFACE;
            }
            else if (type.Equals("Fax"))
            {
                return StringResource.FAX;
            }
            else if (type.Equals("Panel"))
            {
                return StringResource.PANEL;
            }
            else if (type.Equals("Scanner"))
            {
                return StringResource.SCANNER;
            }
            else if (type.Equals("Color Table"))
            {
                return StringResource.COLOR_TABLE;
            }
            else if (type.Equals("Color Table 2"))
            {
                return StringResource.COLOR_TABLE;
            }
            else if (type.Equals("Finisher 3000 Middle"))
            {
                return StringResource.FEEDER_3000_MIDDLE;
            }
            else if (type.Equals("Finisher 3000 Main"))
            {
                return StringResource.FEEDER_3000_MAIN;
            }
            else if (type.Equals("Finisher 1000"))
            {
                return StringResource.FEEDER_1000;
            }
            else if (type.Equals("Browser"))
            {
                return StringResource.BROWSER;
            }
            else if (type.Equals("Solution"))
            {
                return StringResource.SOLUTION;
            }
            else if (type.Equals("Optional Cassette"))
            {
                return StringResource.OPTIONAL_CASSETTE;
            }
            else if (type.Equals("Mailbox"))
            {
                return StringResource.MAILBOX_3000;
            }
            else if (type.Equals("Optional Language"))
            {
                return StringResource.OPTIONAL_LANGUAGE;
            }
            else if (Firmware.OTHER_FIRMWARES.Contains (type))
            {
                return type.ToUpper ();
            }
            else if (type.ToUpper().Equals(type.ToUpper()))
            {
                return type;
            }
            else
            {
                return type.ToUpper();
            }
        }
        #endregion

        #region Localization

        private void LocalizeUI()
        {
            this.labelTopCaption.Text = StringResource.INFORMATION_STEP_CONTROL_CAPTION_LABEL;
            this.labelTopDescription.Text = StringResource.INFORMATION_STEP_CONTROL_DESCRIPTION;
        }

        #endregion

        #region Cnacel updating
        internal void Cancel()
        {
        }

        #endregion
    }
}
