/*
 * Shows the progress of pushing one firmware package to a list of devices through the
 * FirmwareUpgradeService singleton, with one row per device and firmware category. When the form
 * is shown, it builds an UpgradeItem for each device and each colon-separated category, subscribes
 * to the service's progress and finish events, and starts the upgrade. Each event is queued in
 * pendingEvents, and the form Invokes ProcessPendingEvents. That method applies the queued events
 * to the items and to the per-address percentages, then redraws the list, the bar, the button and
 * the per-status counters in that order. Cancel marks still-waiting devices as cancelled and asks
 * the service to stop, closing the form unsubscribes and clears the static IsOpened flag, and Save
 * Log writes the listed rows to a CSV file.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using TELBELIA.DRTool.Common;
using TELBELIA.DRTool.Common.Localizer;
using TELBELIA.DRTool.Common.Logger;
using TELBELIA.DRTool.Domain.Discovery;
using TELBELIA.DRTool.Resources;
using TELBELIA.DRTool.Wizard.View.FirmwareUpgrade.Gui.Models;
using TELBELIA.DRTool.Wizard.View.FirmwareUpgrade.Gui.Models.Enums;
using Fenvevo.Device.Controllers.FirmwareController;
using Fenvevo.Device.Services.FirmwareUpgradeService;
using Fenvevo.Device.Services.FirmwareUpgradeService.Models;

namespace TELBELIA.DRTool.Wizard.View.FirmwareUpgrade.Gui
{
    /// <summary>
    /// Form whose counters, progress bar and list are all recomputed from upgradeItems,
    /// deviceProgresses and processed each time ProcessPendingEvents runs; service callbacks only
    /// queue events and hand the work to the form's thread.
    /// </summary>
    internal class FirmwareUpgradeProgressDlg : FormExtension
    {
        /// <summary>
        /// Static lock shared by every instance, guarding isOpened so IsOpened can be read from any
        /// thread.
        /// </summary>
        private static readonly object classLocker = new object();

        /// <summary>
        /// True from the Shown handler until FormClosed; static, so it reflects any instance of
        /// this dialog rather than one in particular.
        /// </summary>
        private static bool isOpened = false;

        /// <summary>
        /// Devices passed in by the caller; its Count is the total used by the progress text, the
        /// counters and the bar maximum, and each IpAddress becomes the Address part of the item
        /// keys.
        /// </summary>
        private readonly List<FirmwareUpgradeModel> devices;
        /// <summary>
        /// Firmware whose Category and Version strings are both split on ':' into parallel lists,
        /// so the category at index i is shown with the version at the same index.
        /// </summary>
        private readonly Firmware firmware;
        /// <summary>
        /// Number of finish events received plus devices cancelled by the Cancel button; compared
        /// against devices.Count to decide whether everything is done, and updated under
        /// lock(this).
        /// </summary>
        private int processed = 0;

        private IContainer components;
        private Button buttonCancel;
        private GroupBox groupBox1;
        private ProgressBar progressBar;
        private Label labelMessage;
        private Label labelDeviceCount;
        private Button buttonSaveLog;
        private Label label1;
        private Label labelUpgrading;
        private Label labelWaiting;
        private Label labelFailed;
        private Label labelTotalCount;
        private Label labelCompletedCount;
        private Label labelUpgradingCount;
        private Label labelWaitingCount;
        private Label labelFailedCount;
        private ToolStrip toolStripLog;
        private ToolStripLabel toolStripLabelLog;
        private ToolStripButton toolStripButtonClearSearch;
        private ToolStripTextBox toolStripTextBoxSearch;
        /// <summary>
        /// Column order matters: Item2Lvi fills seven subitems in this order and SaveLog reads
        /// subitems 1 to 6 by position.
        /// </summary>
        private ListView listViewStatus;
        private ColumnHeader columnHeaderName;
        private ColumnHeader columnHeaderAddress;
        private ColumnHeader columnHeaderHostname;
        private ColumnHeader columnHeaderFirmwareType;
        private ColumnHeader columnHeaderFirmwareVersion;
        private ColumnHeader columnHeaderStatus;
        private ColumnHeader columnHeaderReason;
        private Label labelCanceledCount;
        private Label lblCanseled;

        /// <summary>
        /// Events queued by the service handlers until ProcessPendingEvents drains them on the
        /// form's thread; emptied after every batch.
        /// </summary>
        private readonly List<UpgradeEventArgs> pendingEvents = [];
        /// <summary>
        /// One entry per device address, category name and category index, created as Waiting in
        /// the Shown handler; events and the Cancel button then move entries to Upgrading, Success,
        /// Failed, Unknown or Cancelled.
        /// </summary>
        private readonly Dictionary<FirmwareResultKey, UpgradeItem> upgradeItems = [];
        /// <summary>
        /// Latest percentage per device address; the bar value is the sum over all addresses, so
        /// with 3 devices at 100, 40 and 0 the bar shows 140 out of 300.
        /// </summary>
        private readonly Dictionary<string, int> deviceProgresses = [];
        /// <summary>
        /// Upper-cased search text; empty means every visible item is listed.
        /// </summary>
        private string filterString = string.Empty;

        /// <summary>
        /// The upgrade itself does not start here; it starts in the Shown handler once the form is
        /// on screen.
        /// </summary>
        public FirmwareUpgradeProgressDlg(List<FirmwareUpgradeModel> devices, Firmware firmware)
        {
            InitializeComponent();
            LocalizeUI();

            this.devices = devices;
            this.firmware = firmware;
            // Each device contributes 100 units, matching the 0 to 100 percentages summed in
            // UpdateProgress; 4 devices give a maximum of 400.
            this.progressBar.Maximum = 100 * devices.Count;
        }

        /// <summary>
        /// Lets other code check whether a dialog of this type is showing before opening another
        /// one.
        /// </summary>
        public static bool IsOpened
        {
            get
            {
                lock (classLocker)
                {
                    return isOpened;
                }
            }
        }

        /// <summary>
        /// Acts as Cancel while work remains and as Close once everything is processed; the branch
        /// depends on processed, not on the button's current text.
        /// </summary>
        private void ButtonCancelClick(object sender, EventArgs e)
        {
            Logger.Log.Debug("FirmwareUpgradeProgressDlg: Cancel button clicked.");

            int completedCount;
            lock (this)
            {
                // Read under the same lock that OnUpgradeFinish uses for its increment, so the
                // count is consistent at this moment.
                completedCount = processed;
            }

            Logger.Log.DebugFormat("FirmwareUpgradeProgressDlg.buttonCancel_Click(): STARTED: {0} of {1}", completedCount, devices.Count);
            LogItems();

            if (completedCount >= devices.Count)
            {
                // completed already
                Logger.Log.Debug("FirmwareUpgradeProgressDlg.buttonCancel_Click(): All devices already done. Closing.");
                Close();
            }
            else
            {
                // Perform cancellation
                Logger.Log.Debug("FirmwareUpgradeProgressDlg.buttonCancel_Click(): Perform cancellation");
                // Collects each distinct address that still has a Waiting item, meaning devices
                // not yet reported on by the service; addresses already upgrading are left to
                // finish.
                List<string> cancelledAddresses = [];
                // Get addresses left in the waiting status
                foreach (KeyValuePair<FirmwareResultKey, UpgradeItem> kvp in upgradeItems)
                {
                    if (kvp.Value.Status == DeviceStatus.Waiting && !cancelledAddresses.Contains(kvp.Key.Address))
                    {
                        cancelledAddresses.Add(kvp.Key.Address);
                    }
                }

                LogList("FirmwareUpgradeProgressDlg.buttonCancel_Click():", cancelledAddresses);

                // Same category list used to build the keys, so each collected address gets all
                // its category entries marked, e.g. 'System:Engine' marks indexes 0 and 1.
                string[] categories = this.firmware.Category.Split([':'], StringSplitOptions.RemoveEmptyEntries);
                // For these addresses add all categories to mark as cancelled
                foreach (string address in cancelledAddresses)
                {
                    for (int i = 0; i < categories.Length; i++)
                    {
                        this.upgradeItems[new FirmwareResultKey(address, categories[i], i)].Status = DeviceStatus.Cancelled;
                    }
                }

                // increase processed and update progress bar.
                lock (this)
                {
                    // Cancelled devices count as processed so that the completion check in
                    // UpdateProgress and in this handler can reach devices.Count.
                    this.processed += cancelledAddresses.Count;
                    // Shrinks the bar maximum by the cancelled share of devices: 300 for 3 devices
                    // with 1 cancelled becomes 300 - 300*1/3 = 200, leaving room for the two
                    // remaining devices' percentages.
                    this.progressBar.Maximum = this.progressBar.Maximum - (this.progressBar.Maximum * cancelledAddresses.Count / this.devices.Count);
                }

                FirmwareUpgradeService.Instance.CancelUpgrade(); // let it complete.  some responses may be needed by the driver.

                // Close if all devices were cancelled, otherwise process pending events
                if (cancelledAddresses.Count == this.devices.Count)
                {
                    // Every device was still waiting, so no result is left to report and the form
                    // closes at once.
                    Close();
                }
                else
                {
                    // Redraws the list, bar and counters with the new Cancelled statuses, also
                    // applying any events already queued.
                    ProcessPendingEvents();
                }
            }

            Logger.Log.Debug("FirmwareUpgradeProgressDlg.buttonCancel_Click(): FINISHED");
            LogItems();
        }

        /// <summary>
        /// Dumps every item's key, status, description and visibility to the debug log under
        /// lock(this); called before and after most state changes so the log shows each transition.
        /// </summary>
        private void LogItems()
        {
            lock (this)
            {
                foreach (KeyValuePair<FirmwareResultKey, UpgradeItem> kvp in this.upgradeItems)
                {
                    Logger.Log.DebugFormat("UpgradeItem: {0} {1} {2} -> {3} {4} {5}", kvp.Key.Address, kvp.Key.Type, kvp.Key.Index, kvp.Value.Status, kvp.Value.Description, kvp.Value.IsVisible);
                }
            }
        }

        private static void LogList(string prefix, IEnumerable list)
        {
        }

        /// <summary>
        /// Marks the dialog open, subscribes to the service, builds the items and only then starts
        /// the upgrade.
        /// </summary>
        private void FirmwareUpgradeProgressDlg_Shown(object sender, EventArgs e)
        {
            Logger.Log.Debug("FirmwareUpgradeProgressDlg.FirmwareUpgradeProgressDlg_Shown(): STARTED");
            lock (classLocker)
            {
                isOpened = true;
            }

            // Attached before UpgradeDevices is called, so no event from this run arrives without
            // a handler; FormClosed detaches both.
            FirmwareUpgradeService.Instance.OnUpgradeProgress += OnUpgradeProgress;
            FirmwareUpgradeService.Instance.OnUpgradeFinish += OnUpgradeFinish;

            this.listViewStatus.Items.Clear();
            // A Category such as 'System:Engine' yields two entries per device, keyed with index 0
            // and 1; empty segments between colons are dropped, so indexes stay consecutive.
            string[] categories = this.firmware.Category.Split([':'], StringSplitOptions.RemoveEmptyEntries);

            lock (this.upgradeItems)
            {
                this.upgradeItems.Clear();
                foreach (FirmwareUpgradeModel device in this.devices)
                {
                    for (int i = 0; i < categories.Length; i++)
                    {
                        // Every entry starts Waiting with an empty description; keys come from
                        // device.IpAddress, so two devices sharing an address would make Add throw
                        // on the duplicate key.
                        this.upgradeItems.Add(new FirmwareResultKey(device.IpAddress, categories[i], i), new UpgradeItem(device, DeviceStatus.Waiting, string.Empty));
                    }
                }
            }

            LogItems();

            Logger.Log.Debug("FirmwareUpgradeProgressDlg.FirmwareUpgradeProgressDlg_Shown(): Update counters and progress");
            // Shows all devices as waiting and replaces the sample progress text set by LocalizeUI
            // before any event arrives.
            this.UpdateCounters();
            this.UpdateProgress();

            Logger.Log.Debug("FirmwareUpgradeProgressDlg.FirmwareUpgradeProgressDlg_Shown(): Launching upgrade");
            // Progress and finish notifications for this call come back through OnUpgradeProgress
            // and OnUpgradeFinish.
            FirmwareUpgradeService.Instance.UpgradeDevices(this.devices, this.firmware);

            Logger.Log.Debug("FirmwareUpgradeProgressDlg.FirmwareUpgradeProgressDlg_Shown(): FINISHED");
        }

        /// <summary>
        /// Refreshes the progress text, the bar value and the Cancel/Close button from processed,
        /// deviceProgresses and the item statuses.
        /// </summary>
        private void UpdateProgress()
        {
            Logger.Log.Debug("FirmwareUpgradeProgressDlg.UpdateProgress(): STARTED");
            int finished;
            lock (this)
            {
                finished = this.processed;
            }

            Logger.Log.Debug("FirmwareUpgradeProgressDlg.UpdateProgress(): finished is " + finished);
            // PROGRESS_STRING is filled with the processed count and the total, e.g. 2 and 5.
            this.labelMessage.Text = string.Format(StringResource.PROGRESS_STRING, finished, this.devices.Count);

            int progressSum = 0;
            // Sums the latest percentage per address; addresses that have sent no event contribute
            // nothing.
            foreach (KeyValuePair<string, int> kvp in this.deviceProgresses)
            {
                progressSum += kvp.Value;
            }

            // Value must stay within 0 and Maximum, or the ProgressBar throws;
            // ProcessPendingEvents catches and logs any such exception.
            this.progressBar.Value = progressSum;
            Logger.Log.Debug("FirmwareUpgradeProgressDlg.UpdateProgress(): progressBar.Value is " + this.progressBar.Value);

            // A single Waiting category anywhere keeps the button in Cancel mode.
            bool areThereWaitingDevices = false;
            lock (this.upgradeItems)
            {
                foreach (UpgradeItem item in this.upgradeItems.Values)
                {
                    if (item.Status == DeviceStatus.Waiting)
                    {
                        areThereWaitingDevices = true;
                        break;
                    }
                }
            }

            Logger.Log.Debug("FirmwareUpgradeProgressDlg.UpdateProgress(): areThereWaitingDevices is " + areThereWaitingDevices);
            if (areThereWaitingDevices)
            {
                // There are waiting devices left, lets wait for then
                this.buttonCancel.Text = StringResource.CANCEL;
                this.buttonCancel.Enabled = true;
            }
            else if (finished >= this.devices.Count)
            {
                // We're done!
                if (this.devices.Count == 1)
                {
                    // For a single device, the bar switches to block style and is set to its
                    // maximum once the device is done.
                    this.progressBar.Style = ProgressBarStyle.Blocks;
                    this.progressBar.Value = this.progressBar.Maximum;
                }

                // Everything is processed, so the button becomes an enabled Close, and the next
                // click takes the close branch of ButtonCancelClick.
                this.buttonCancel.Text = StringResource.CLOSE;
                this.buttonCancel.Enabled = true;

                this.labelMessage.Text = StringResource.ALL_DONE;
            }
            else
            {
                // Not all devices were got to be upgraded
                // Waiting for some time (while terminating upgrades).
                // After that cancel button should be enabled
                this.buttonCancel.Text = StringResource.CLOSE;
                // Stays disabled until further finish events raise processed to devices.Count and
                // a later UpdateProgress call enables it as Close.
                this.buttonCancel.Enabled = false;
            }

            Logger.Log.Debug("FirmwareUpgradeProgressDlg.UpdateProgress(): FINISHED");
        }

        /// <summary>
        /// Service callback for intermediate progress; queues the event and then blocks in Invoke
        /// until the form's thread has processed the queue.
        /// </summary>
        private void OnUpgradeProgress(object sender, UpgradeEventArgs e)
        {
            lock (this.pendingEvents)
            {
                this.pendingEvents.Add(e);
            }

            // Invoke runs ProcessPendingEvents on the form's thread and waits for it, so the list
            // and labels are updated there rather than on the calling thread.
            this.Invoke(new MethodInvoker(ProcessPendingEvents));
        }

        /// <summary>
        /// Service callback for a device finishing; counts it in processed before queuing, so
        /// UpdateProgress in the same batch already sees the new total.
        /// </summary>
        private void OnUpgradeFinish(object sender, UpgradeEventArgs e)
        {
            // Increase processed
            lock (this)
            {
                this.processed++;
            }

            Logger.Log.Debug("FirmwareUpgradeProgressDlg.OnUpgradeFinish(): processed is " + this.processed);

            lock (this.pendingEvents)
            {
                this.pendingEvents.Add(e);
            }

            this.Invoke(new MethodInvoker(ProcessPendingEvents));
        }

        /// <summary>
        /// Applies queued events first, so DisplayUpgradeItems, UpdateProgress and UpdateCounters
        /// all read the updated statuses. Exceptions are logged rather than rethrown, so a failure
        /// here does not surface through the service's Invoke call.
        /// </summary>
        private void ProcessPendingEvents()
        {
            try
            {
                Logger.Log.Debug("FirmwareUpgradeProgressDlg.ProcessPendingEvents(): STARTED");
                LogItems();

                this.UpdateUpgradeItemsAndProgress();

                this.DisplayUpgradeItems();

                this.UpdateProgress();

                this.UpdateCounters();
            }
            catch (Exception ex)
            {
                Logger.Log.Error("FirmwareUpgradeProgressDlg.ProcessPendingEvents() caught exception: ", ex);
            }

            LogItems();
            Logger.Log.Debug("FirmwareUpgradeProgressDlg.ProcessPendingEvents(): FINISHED");
        }

        /// <summary>
        /// Drains pendingEvents in arrival order, updating per-address percentages, statuses and
        /// descriptions; a failing event is logged and skipped, and the rest of the batch still
        /// applies.
        /// </summary>
        private void UpdateUpgradeItemsAndProgress()
        {
            Logger.Log.Debug("FirmwareUpgradeProgressDlg.UpdateUpgradeItemsAndProgress(): STARTED");
            // Process incoming
            lock (this.pendingEvents)
            {
                LogList("FirmwareUpgradeProgressDlg.UpdateUpgradeItemsAndProgress(): PendingEvents: ", this.pendingEvents);

                // Category list for building the per-category keys of each event's address.
                string[] categories = this.firmware.Category.Split([':'], StringSplitOptions.RemoveEmptyEntries);

                foreach (UpgradeEventArgs e in this.pendingEvents)
                {
                    Logger.Log.DebugFormat(
                        "FirmwareUpgradeProgressDlg.UpdateUpgradeItemsAndProgress(): Processing event: {0} {1} {2} {3} {4}",
                        e.Target != null ? e.Target.Address : "null", e.ID, e.Name, e.Result, e.Percentage);
                    try
                    {
                        // Update upgradeItems
                        if (e.Percentage != -1)
                        {
                            // Reached only when Percentage is not -1, a value the check treats as
                            // carrying no progress; the last reported figure for the address is
                            // overwritten.
                            lock (this.deviceProgresses)
                            {
                                this.deviceProgresses[e.Address] = e.Percentage;
                            }
                        }

                        if (e.Result != null)
                        {
                            lock (this.deviceProgresses)
                            {
                                // A non-null Result marks the event as a finish, so the device's
                                // share of the bar is set to 100 whatever percentage came with it.
                                this.deviceProgresses[e.Address] = 100;
                            }
                        }

                        lock (this.upgradeItems)
                        {
                            LogItems();
                            // Getting statuses update
                            if (e.Result == null)
                            {
                                Logger.Log.Debug("FirmwareUpgradeProgressDlg.UpdateUpgradeItemsAndProgress(): event is not a finish");
                                // Process event case
                                for (int i = 0; i < categories.Length; i++)
                                {
                                    // Non-finish event: every category of this address that is
                                    // still Waiting moves to Upgrading, while categories already
                                    // past that keep their status.
                                    FirmwareResultKey key = new FirmwareResultKey(e.Address, categories[i], i);
                                    if (this.upgradeItems.ContainsKey(key) && this.upgradeItems[key].Status == DeviceStatus.Waiting)
                                    {
                                        this.upgradeItems[key].Status = DeviceStatus.Upgrading;
                                    }
                                }
                            }
                            else
                            {
                                Logger.Log.Debug("FirmwareUpgradeProgressDlg.UpdateUpgradeItemsAndProgress(): event is finish");
                                // Finish event case
                                foreach (KeyValuePair<FirmwareResultKey, UpgradeResult> kvp in e.Firmware.Results)
                                {
                                    // Finish event: statuses come from the per-key results in
                                    // e.Firmware.Results, and result keys not created at startup
                                    // are ignored.
                                    if (this.upgradeItems.ContainsKey(kvp.Key))
                                    {
                                        // A Result code of 0 means Success; any other code means
                                        // Failed.
                                        this.upgradeItems[kvp.Key].Status =
                                            kvp.Value.Result == 0
                                                ? DeviceStatus.Success
                                                : DeviceStatus.Failed;
                                    }
                                }
                            }

                            LogItems();
                        }

                        // Getting description for the log
                        Logger.Log.Debug("FirmwareUpgradeProgressDlg.UpdateUpgradeItemsAndProgress(): Obtaining description for the item");
                        // Setting up message to be used
                        string message = e.Message;
                        // Falls back to the result's message when the event itself carries none.
                        if (String.IsNullOrEmpty(message) && e.Result != null)
                        {
                            message = e.Result.Message;
                        }

                        Logger.Log.Debug("FirmwareUpgradeProgressDlg.UpdateUpgradeItemsAndProgress(): Message is " + message);
                        // Special case - No response
                        if (e.Result != null &&
                            e.Result.Message != null &&
                            e.Result.Message.EndsWith(StringResource.NoResponse, StringComparison.InvariantCultureIgnoreCase))
                        {
                            // A result message ending with the NoResponse text, compared
                            // case-insensitively, marks every category of this address Unknown,
                            // overriding the Success or Failed just set from the results.
                            Logger.Log.Debug("FirmwareUpgradeProgressDlg.UpdateUpgradeItemsAndProgress(): No response case");
                            lock (this.upgradeItems)
                            {
                                for (int i = 0; i < categories.Length; i++)
                                {
                                    // The indexer assumes each category key exists for the
                                    // address; a missing key throws, and the catch below skips the
                                    // rest of this event.
                                    this.upgradeItems[new FirmwareResultKey(e.Address, categories[i], i)].Status =
                                        DeviceStatus.Unknown;
                                }
                            }

                            message = e.Result.Message;
                            Logger.Log.Debug("FirmwareUpgradeProgressDlg.UpdateUpgradeItemsAndProgress(): Message is " + message);
                        }

                        lock (this.upgradeItems)
                        {
                            Logger.Log.Debug("FirmwareUpgradeProgressDlg.UpdateUpgradeItemsAndProgress(): Updating messages");
                            LogItems();
                            // Updating messages
                            if (e.Result == null)
                            {
                                Logger.Log.Debug("FirmwareUpgradeProgressDlg.UpdateUpgradeItemsAndProgress(): Updating messages: not finish case");
                                // Process Event Case
                                for (int i = 0; i < categories.Length; i++)
                                {
                                    // Non-finish: every existing category of the address gets the
                                    // event's message, or an empty string when there is none.
                                    FirmwareResultKey currKey = new FirmwareResultKey(e.Address, categories[i], i);
                                    if (this.upgradeItems.ContainsKey(currKey))
                                    {
                                        this.upgradeItems[currKey].Description = message ?? "";
                                    }
                                }
                            }
                            else
                            {
                                Logger.Log.Debug("FirmwareUpgradeProgressDlg.UpdateUpgradeItemsAndProgress(): Updating messages: finish case");
                                // Finish event processing
                                foreach (KeyValuePair<FirmwareResultKey, UpgradeResult> kvp in e.Firmware.Results)
                                {
                                    if (this.upgradeItems.ContainsKey(kvp.Key))
                                    {
                                        // Finish: each result's own message becomes its item's
                                        // description, so categories of one device can show
                                        // different reasons.
                                        this.upgradeItems[kvp.Key].Description = kvp.Value.Message;
                                    }
                                }
                            }

                            LogItems();
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.Log.Error("FirmwareUpgradeProgressDlg.UpdateUpgradeItemsAndProgress() caught exception: ", ex);
                    }
                }

                // Clearing under the same lock that the callbacks use for Add means events queued
                // during this batch wait for the lock and are kept for the next call.
                this.pendingEvents.Clear();
            }

            Logger.Log.Debug("FirmwareUpgradeProgressDlg.UpdateUpgradeItemsAndProgress(): FINISHED");
        }

        /// <summary>
        /// Rebuilds the whole list from upgradeItems instead of updating rows; BeginUpdate and
        /// EndUpdate hold off repainting while rows are added. Called after each batch of events
        /// and whenever the search text changes.
        /// </summary>
        private void DisplayUpgradeItems()
        {
            lock (this.upgradeItems)
            {
                Logger.Log.Debug("FirmwareUpgradeProgressDlg.DisplayUpgradeItems(): STARTED");
                LogItems();

                // Producing statuses for informing user about the results
                this.listViewStatus.BeginUpdate();
                this.listViewStatus.Items.Clear();
                foreach (KeyValuePair<FirmwareResultKey, UpgradeItem> kvp in this.upgradeItems)
                {
                    // Only items flagged IsVisible that match the search text are listed, and
                    // SaveLog writes exactly these rows.
                    if (kvp.Value.IsVisible && this.CorrespondsToFilter(kvp.Value))
                    {
                        this.listViewStatus.Items.Add(Item2Lvi(kvp));
                    }
                }

                this.listViewStatus.EndUpdate();

                Logger.Log.Debug("FirmwareUpgradeProgressDlg.DisplayUpgradeItems(): FINISHED");
            }
        }

        /// <summary>
        /// Case-insensitive substring match of the search text on IP address or host name; e.g. the
        /// filter '10.0' lists every device whose address contains it.
        /// </summary>
        private bool CorrespondsToFilter(UpgradeItem item)
        {
            if (String.IsNullOrEmpty(this.filterString))
            {
                return true;
            }

            // need to update these columns if columms are added/removed/reordered.
            return
                item.Device.IpAddress.ToUpper().Contains(this.filterString) ||
                item.Device.HostName.ToUpper().Contains(this.filterString);
        }

        /// <summary>
        /// Builds one row of model, IP, host, display category, the version for the category index,
        /// status text and reason; the row's Tag holds the DeviceId.
        /// </summary>
        private ListViewItem Item2Lvi(KeyValuePair<FirmwareResultKey, UpgradeItem> item)
        {
            // Version is split like Category, so versions[item.Key.Index] pairs each category with
            // its version: with Category 'System:Engine' and Version '1.2:3.4', the Engine row
            // shows 3.4. Fewer version segments than categories would throw here.
            string[] versions = this.firmware.Version.Split([':'], StringSplitOptions.RemoveEmptyEntries);
            string modelName = item.Value.Device.ModelName;

            string reason = string.Empty;
            // Only Cancelled and Unknown rows show a reason; Cancelled descriptions go through
            // LocalizeManager.Localize, while Unknown shows the raw description.
            switch (item.Value.Status)
            {
                case DeviceStatus.Cancelled:
                    reason = LocalizeManager.Localize(item.Value.Description);
                    break;

                case DeviceStatus.Unknown:
                    reason = item.Value.Description;
                    break;

                default:
                    break;
            }

            return new ListViewItem([
                modelName,
                item.Value.Device.IpAddress,
                item.Value.Device.HostName,
                TypeToString(item.Key.Type),
                versions[item.Key.Index],
                StatusToString(item.Value.Status),
                reason
            ])
            {
                Tag = item.Value.Device.DeviceId
            };
        }

        /// <summary>
        /// Maps DBNull to null and returns any other value unchanged.
        /// </summary>
        private static object CorrectNull(object obj)
        {
            if (obj is DBNull)
            {
                return null;
            }

            return obj;
        }

        /// <summary>
        /// Translates the known category names to localized display text; any other category is
        /// shown as given.
        /// </summary>
        private string TypeToString(string category)
        {
            switch (category)
            {
                case "Mailbox":
                    return StringResource.MAILBOX_3000;

                case "Optional Language":
                    return StringResource.OPTIONAL_LANGUAGE;

                case "System":
                    return StringResource.SYSTEM;

                case "Engine":
                    return StringResource.ENGINE;

                default:
                    return category;
            }
        }

        /// <summary>
        /// Localized text for a status; any value not listed, including Unknown, shows the Unknown
        /// text.
        /// </summary>
        private static string StatusToString(DeviceStatus status)
        {
            switch (status)
            {
                case DeviceStatus.Waiting:
                    return StringResource.Waiting;

                case DeviceStatus.Upgrading:
                    return StringResource.UPGRADING;

                case DeviceStatus.Success:
                    return StringResource.SUCCESS;

                case DeviceStatus.Failed:
                    return StringResource.FAILED;

                case DeviceStatus.Cancelled:
                    return StringResource.Cancelled;

                default:
                    return StringResource.Unknown;
            }
        }

        /// <summary>
        /// Counts devices, not categories: each address is reduced to one representative item, then
        /// tallied per status. The failed label turns bold and dark red while any device counts as
        /// failed.
        /// </summary>
        private void UpdateCounters()
        {
            Logger.Log.Debug("FirmwareUpgradeProgressDlg.UpdateCounters() STARTED");

            this.labelTotalCount.Text = this.devices.Count.ToString();

            int waiting = 0;
            int upgrading = 0;
            int completed = 0;
            int failed = 0;
            int cancelled = 0;

            lock (this.upgradeItems)
            {
                LogItems();

                // Works on a copy in which successful Fax categories are normalized, so
                // upgradeItems itself is left unchanged.
                Dictionary<FirmwareResultKey, UpgradeItem> validStatuses = ValidateStatuses(this.upgradeItems);
                // Gathering status over devices, not over categories
                Dictionary<string, UpgradeItem> counterDict = [];
                // Looping through all of the statuses
                foreach (KeyValuePair<FirmwareResultKey, UpgradeItem> kvp in validStatuses)
                {
                    try
                    {
                        // Check if this is present in dictionary and if not add it
                        if (!counterDict.ContainsKey(kvp.Key.Address))
                        {
                            // The first item seen for an address becomes its representative.
                            counterDict.Add(kvp.Key.Address, kvp.Value);
                            continue;
                        }

                        // Check for cancellation
                        if (counterDict[kvp.Key.Address].Equals(DeviceStatus.Failed) || counterDict[kvp.Key.Address].Equals(DeviceStatus.Cancelled))
                        {
                            continue;
                        }

                        // A later Failed or Unknown category replaces the representative, so one
                        // bad category makes the whole device count as failed: System Success plus
                        // Engine Failed counts as 1 failed.
                        if ((kvp.Value).Status == DeviceStatus.Failed || kvp.Value.Status == DeviceStatus.Unknown)
                        {
                            counterDict[kvp.Key.Address] = kvp.Value;
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.Log.Error("FirmwareUpgradeProgressDlg.UpdateCounters() caught exception: ", ex);
                    }
                }

                // Processing the counter dictionary
                foreach (UpgradeItem item in counterDict.Values)
                {
                    // Tallies the representatives; Failed, Unknown and any other unlisted status
                    // all fall into the failed count.
                    if (item.Status == DeviceStatus.Waiting)
                    {
                        waiting++;
                    }
                    else if (item.Status == DeviceStatus.Upgrading)
                    {
                        upgrading++;
                    }
                    else if (item.Status == DeviceStatus.Success)
                    {
                        completed++;
                    }
                    else if (item.Status == DeviceStatus.Cancelled)
                    {
                        cancelled++;
                    }
                    else
                    {
                        failed++;
                    }
                }
            }

            this.labelWaitingCount.Text = waiting.ToString();
            this.labelUpgradingCount.Text = upgrading.ToString();
            this.labelCompletedCount.Text = completed.ToString();
            this.labelFailedCount.Text = failed.ToString();
            this.labelCanceledCount.Text = cancelled.ToString();

            // A new Font is built on every call, bold only while at least one device counts as
            // failed, and is shared by the count and its caption.
            Font boldFont = new(this.labelFailedCount.Font, failed > 0 ? FontStyle.Bold : FontStyle.Regular);
            this.labelFailedCount.Font = boldFont;
            this.labelFailed.Font = boldFont;
            Color failedColor = failed > 0 ? Color.DarkRed : SystemColors.ControlText;
            this.labelFailedCount.ForeColor = failedColor;
            this.labelFailed.ForeColor = failedColor;
            Logger.Log.Debug("FirmwareUpgradeProgressDlg.UpdateCounters() FINISHED");
        }

        /// <summary>
        /// Returns a new dictionary with the same keys; at any address where a Fax category
        /// succeeded, every Fax entry is replaced by a fresh Success item with an empty
        /// description. On an exception, it logs and returns an empty dictionary, which makes every
        /// counter zero.
        /// </summary>
        private static Dictionary<FirmwareResultKey, UpgradeItem> ValidateStatuses(Dictionary<FirmwareResultKey, UpgradeItem> items)
        {
            try
            {
                Logger.Log.Debug("FirmwareUpgradeProgressDlg.ValidateStatuses(): STARTED");

                // Sort
                Dictionary<string, Dictionary<FirmwareResultKey, UpgradeItem>> addressDict = [];
                // Groups the items by address so that each device's categories can be inspected
                // together.
                foreach (KeyValuePair<FirmwareResultKey, UpgradeItem> kvp in items)
                {
                    if (!addressDict.ContainsKey(kvp.Key.Address))
                    {
                        addressDict.Add(kvp.Key.Address, []);
                    }

                    addressDict[kvp.Key.Address].Add(kvp.Key, kvp.Value);
                }

                // Find Fax success
                List<string> faxSucceededAddresses = [];
                foreach (KeyValuePair<string, Dictionary<FirmwareResultKey, UpgradeItem>> kvp in addressDict)
                {
                    bool faxSucceeded = false;
                    foreach (KeyValuePair<FirmwareResultKey, UpgradeItem> pair in kvp.Value)
                    {
                        // The type must equal 'Fax' exactly, with case-sensitive matching.
                        if (pair.Key.Type.Equals("Fax") && pair.Value.Status == DeviceStatus.Success)
                        {
                            faxSucceeded = true;
                            break;
                        }
                    }

                    if (faxSucceeded)
                    {
                        faxSucceededAddresses.Add(kvp.Key);
                    }
                }

                LogList("FirmwareUpgradeProgressDlg.ValidateStatuses(): FaxSucceededAddresses: ", faxSucceededAddresses);

                // This is a bit ugly, but we can't update key within the dictionary.
                // So we construct the new dictionary
                Logger.Log.Debug("FirmwareUpgradeProgressDlg.ValidateStatuses(): Reconstructing statuses dictionary");
                Dictionary<FirmwareResultKey, UpgradeItem> resultantDict = [];
                foreach (KeyValuePair<string, Dictionary<FirmwareResultKey, UpgradeItem>> kvp in addressDict)
                {
                    foreach (KeyValuePair<FirmwareResultKey, UpgradeItem> pair in kvp.Value)
                    {
                        FirmwareResultKey newKey = new(pair.Key.Address, pair.Key.Type, pair.Key.Index);
                        // Non-Fax items are passed through as the same UpgradeItem instances, so
                        // only the Fax entries differ from upgradeItems.
                        UpgradeItem validatedItem =
                            newKey.Type.Equals("Fax") && faxSucceededAddresses.Contains(newKey.Address)
                                ? new UpgradeItem(pair.Value.Device, DeviceStatus.Success, String.Empty)
                                : pair.Value;

                        resultantDict.Add(newKey, validatedItem);
                    }
                }

                Logger.Log.Debug("FirmwareUpgradeProgressDlg.ValidateStatuses() RETURNING:");
                foreach (KeyValuePair<FirmwareResultKey, UpgradeItem> kvp in resultantDict)
                {
                    Logger.Log.DebugFormat("FirmwareUpgradeProgressDlg.ValidateStatuses(): Validated status: {0} {1} {2} -> {3} {4} {5}", kvp.Key.Address, kvp.Key.Type, kvp.Key.Index, kvp.Value.Status, kvp.Value.Description, kvp.Value.IsVisible);
                }

                return resultantDict;
            }
            catch (Exception ex)
            {
                Logger.Log.Error("FirmwareUpgradeProgressDlg.ValidateStatuses() caught exception: ", ex);
                return [];
            }
        }

        /// <summary>
        /// Asks for a .csv target and writes the log only when the user confirms the dialog.
        /// </summary>
        private void ButtonSaveLogClick(object sender, EventArgs e)
        {
            using SaveFileDialog dlg = new()
            {
                Title = StringResource.save_firmware_upgrade_log_title,
                DefaultExt = ".csv", // Default file extension
                Filter = "CSV Files|*.csv",  // Filter files by extension .CSV only
                FilterIndex = 0,   // Filter Index
                RestoreDirectory = true  // Restore current directory
            };

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                SaveLog(dlg.FileName);
            }
        }

        /// <summary>
        /// Writes a header line from the column texts and one line per listed row, with fields
        /// quoted and separated by the current culture's list separator; only the rows currently
        /// listed after filtering are saved.
        /// </summary>
        private void SaveLog(string fileName)
        {
            try
            {
                const string fieldFormat = "\"{0}\",\"{1}\",\"{2}\",\"{3}\",\"{4}\",\"{5}\",\"{6}\"";
                // Swaps the commas in the format for the culture's list separator; with ';' each
                // line becomes "model";"ip";... and so on for seven fields.
                string modifiedFormat = fieldFormat.Replace(",", Thread.CurrentThread.CurrentCulture.TextInfo.ListSeparator);

                FileInfo logFile = new(fileName);

                using TextWriter streamWriter = logFile.CreateText();
                // Write headers
                foreach (ColumnHeader column in this.listViewStatus.Columns)
                {
                    streamWriter.Write(column.Text);
                    // Stops after column index 6, the seventh column, so no separator trails the
                    // last header.
                    if (column.Index >= 6)
                    {
                        break;
                    }

                    streamWriter.Write(Thread.CurrentThread.CurrentCulture.TextInfo.ListSeparator);
                }

                streamWriter.WriteLine();

                // Write rows
                foreach (ListViewItem row in this.listViewStatus.Items)
                {
                    // Reads subitems 0 to 6 by position, matching the seven values that Item2Lvi
                    // supplies.
                    string fieldValues = string.Format(modifiedFormat,
                        row.Text,
                        row.SubItems[1].Text,
                        row.SubItems[2].Text,
                        row.SubItems[3].Text,
                        row.SubItems[4].Text,
                        row.SubItems[5].Text,
                        row.SubItems[6].Text);

                    streamWriter.WriteLine(fieldValues);
                }
            }
            catch (Exception ex)
            {
                // Any failure while creating or writing the file ends in a warning box with the
                // exception text appended.
                string errorMessage = StringResource.ERROR_SAVING_LOG + ex.Message;
                // For right-to-left UI cultures, the box is right-aligned with right-to-left
                // reading order.
                if (Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft)
                {
                    MessageBox.Show(
                        this,
                        errorMessage,
                        this.Text,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                }
                else
                {
                    MessageBox.Show(
                        this,
                        errorMessage,
                        this.Text,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Cancels anything still running, detaches both service handlers and clears IsOpened, so
        /// events from a later run do not reach this closed form.
        /// </summary>
        private void FirmwareUpgradeProgressDlg_FormClosed(object sender, FormClosedEventArgs e)
        {
            Logger.Log.Debug("FirmwareUpgradeProgressDlg.FirmwareUpgradeProgressDlg_FormClosed(): STARTED");
            // Closing while upgrades are still running stops them through the same service call
            // that the Cancel button uses.
            if (FirmwareUpgradeService.Instance.AreAnyUpgradesInProgress)
            {
                FirmwareUpgradeService.Instance.CancelUpgrade();
            }

            FirmwareUpgradeService.Instance.OnUpgradeProgress -= OnUpgradeProgress;
            FirmwareUpgradeService.Instance.OnUpgradeFinish -= OnUpgradeFinish;
            lock (classLocker)
            {
                isOpened = false;
            }

            Logger.Log.Debug("FirmwareUpgradeProgressDlg.FirmwareUpgradeProgressDlg_FormClosed(): FINISHED");
        }

        private void FirmwareUpgradeProgressDlg_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
        }

        private void ToolStripTextBoxSearchTextChanged(object sender, EventArgs e)
        {
            // enable/disable clear search toolstrip button based on whether thare is anything in the text box.
            this.toolStripButtonClearSearch.Enabled = this.toolStripTextBoxSearch.Text.Length > 0;

            // update filter string to reflect changes
            this.filterString = this.toolStripTextBoxSearch.Text.ToUpper();

            // Redraws immediately from the current items; no event processing is involved.
            this.DisplayUpgradeItems();
        }
        private void ToolStripButtonClearSearchClick(object sender, EventArgs e)
        {
            // Clearing the box raises TextChanged, which resets the filter, disables this button
            // and redraws the list.
            this.toolStripTextBoxSearch.Text = "";
        }

        /// <summary>
        /// Loads localized captions; the count labels get caption text and the progress text gets a
        /// sample value, and UpdateCounters and UpdateProgress replace all of these when the form
        /// is shown.
        /// </summary>
        private void LocalizeUI()
        {
            Text = StringResource.FIRMWARE_UPGRADE_PROGRESS_TITLE;
            labelMessage.Text = string.Format(StringResource.PROGRESS_STRING, 1, 3);

            this.toolStripLabelLog.Text = StringResource.FIRMWARE_UPGRADE_PROGRESS_LOG_LABEL;

            this.columnHeaderName.Text = StringResource.FIRMWARE_UPGRADE_PROGRESS_MODEL_HEADER;
            this.columnHeaderAddress.Text = StringResource.FIRMWARE_UPGRADE_PROGRESS_IP_HEADER;
            this.columnHeaderHostname.Text = StringResource.FIRMWARE_UPGRADE_PROGRESS_HOST_HEADER;
            this.columnHeaderFirmwareType.Text = StringResource.FIRMWARE_UPGRADE_PROGRESS_FIRMWARE_TYPE_HEADER;
            this.columnHeaderFirmwareVersion.Text = StringResource.FIRMWARE_UPGRADE_PROGRESS_FIRMWARE_VERSION_HEADER;
            this.columnHeaderStatus.Text = StringResource.FIRMWARE_UPGRADE_PROGRESS_STATUS_HEADER;
            this.columnHeaderReason.Text = StringResource.FIRMWARE_UPGRADE_PROGRESS_DESCRIPTION_HEADER;

            this.labelDeviceCount.Text = StringResource.FIRMWARE_UPGRADE_PROGRESS_DEVICES_COUNT_LABEL;

            this.labelCompletedCount.Text = StringResource.FIRMWARE_UPGRADE_PROGRESS_COMPLETED_LABEL;
            this.label1.Text = StringResource.FIRMWARE_UPGRADE_PROGRESS_COMPLETED_LABEL;

            this.labelUpgradingCount.Text = StringResource.FIRMWARE_UPGRADE_PROGRESS_UPGRADING_LABEL;
            this.labelUpgrading.Text = StringResource.FIRMWARE_UPGRADE_PROGRESS_UPGRADING_LABEL;

            this.labelFailedCount.Text = StringResource.FIRMWARE_UPGRADE_PROGRESS_FAILED_LABEL;
            this.labelFailed.Text = StringResource.FIRMWARE_UPGRADE_PROGRESS_FAILED_LABEL;

            this.labelWaitingCount.Text = StringResource.FIRMWARE_UPGRADE_PROGRESS_WAITING_LABEL;
            this.labelWaiting.Text = StringResource.FIRMWARE_UPGRADE_PROGRESS_WAITING_LABEL;

            this.labelCanceledCount.Text = StringResource.FIRMWARE_UPGRADE_PROGRESS_CANCELED_LABEL;
            this.lblCanseled.Text = StringResource.FIRMWARE_UPGRADE_PROGRESS_CANCELED_LABEL;

            // When the UI culture name contains 'fr', or the current culture name contains 'nl',
            // the save button is enlarged and moved to fixed coordinates.
            if (Thread.CurrentThread.CurrentUICulture.Name.Contains("fr") || Thread.CurrentThread.CurrentCulture.Name.Contains("nl"))
            {
                buttonSaveLog.Size = new Size(132, 36);
                buttonSaveLog.Location = new Point(607, 270);
            }

            this.buttonSaveLog.Text = StringResource.FIRMWARE_UPGRADE_PROGRESS_SAVE_BUTTON;

            this.buttonCancel.Text = StringResource.BUTTON_TEXT_CANCEL;
        }

        /// <summary>
        /// Disposes the component container together with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// ApplyResources loads each control's layout and text from the form's resources, and the
        /// Click, TextChanged, Shown, FormClosed and HelpRequested handlers are wired here; the
        /// initial bar value set here is replaced by UpdateProgress.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new(typeof(FirmwareUpgradeProgressDlg));
            this.buttonCancel = new Button();
            this.groupBox1 = new GroupBox();
            this.progressBar = new ProgressBar();
            this.labelMessage = new Label();
            this.labelDeviceCount = new Label();
            this.buttonSaveLog = new Button();
            this.label1 = new Label();
            this.labelUpgrading = new Label();
            this.labelWaiting = new Label();
            this.labelFailed = new Label();
            this.labelTotalCount = new Label();
            this.labelCompletedCount = new Label();
            this.labelUpgradingCount = new Label();
            this.labelWaitingCount = new Label();
            this.labelFailedCount = new Label();
            this.toolStripLog = new ToolStrip();
            this.toolStripLabelLog = new ToolStripLabel();
            this.toolStripButtonClearSearch = new ToolStripButton();
            this.toolStripTextBoxSearch = new ToolStripTextBox();
            this.listViewStatus = new ListView();
            this.columnHeaderName = new ColumnHeader();
            this.columnHeaderAddress = new ColumnHeader();
            this.columnHeaderHostname = new ColumnHeader();
            this.columnHeaderFirmwareType = new ColumnHeader();
            this.columnHeaderFirmwareVersion = new ColumnHeader();
            this.columnHeaderStatus = new ColumnHeader();
            this.columnHeaderReason = new ColumnHeader();
            this.labelCanceledCount = new Label();
            this.lblCanseled = new Label();
            this.toolStripLog.SuspendLayout();
            this.SuspendLayout();
            //
            // buttonCancel
            //
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new EventHandler(this.ButtonCancelClick);
            //
            // groupBox1
            //
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            //
            // progressBar
            //
            resources.ApplyResources(this.progressBar, "progressBar");
            this.progressBar.Name = "progressBar";
            this.progressBar.Value = 33;
            //
            // labelMessage
            //
            resources.ApplyResources(this.labelMessage, "labelMessage");
            this.labelMessage.Name = "labelMessage";
            //
            // labelDeviceCount
            //
            resources.ApplyResources(this.labelDeviceCount, "labelDeviceCount");
            this.labelDeviceCount.Name = "labelDeviceCount";
            //
            // buttonSaveLog
            //
            resources.ApplyResources(this.buttonSaveLog, "buttonSaveLog");
            this.buttonSaveLog.Name = "buttonSaveLog";
            this.buttonSaveLog.UseVisualStyleBackColor = true;
            this.buttonSaveLog.Click += new EventHandler(this.ButtonSaveLogClick);
            //
            // label1
            //
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            //
            // labelUpgrading
            //
            resources.ApplyResources(this.labelUpgrading, "labelUpgrading");
            this.labelUpgrading.Name = "labelUpgrading";
            //
            // labelWaiting
            //
            resources.ApplyResources(this.labelWaiting, "labelWaiting");
            this.labelWaiting.Name = "labelWaiting";
            //
            // labelFailed
            //
            resources.ApplyResources(this.labelFailed, "labelFailed");
            this.labelFailed.Name = "labelFailed";
            //
            // labelTotalCount
            //
            resources.ApplyResources(this.labelTotalCount, "labelTotalCount");
            this.labelTotalCount.Name = "labelTotalCount";
            //
            // labelCompletedCount
            //
            resources.ApplyResources(this.labelCompletedCount, "labelCompletedCount");
            this.labelCompletedCount.Name = "labelCompletedCount";
            //
            // labelUpgradingCount
            //
            resources.ApplyResources(this.labelUpgradingCount, "labelUpgradingCount");
            this.labelUpgradingCount.Name = "labelUpgradingCount";
            //
            // labelWaitingCount
            //
            resources.ApplyResources(this.labelWaitingCount, "labelWaitingCount");
            this.labelWaitingCount.Name = "labelWaitingCount";
            //
            // labelFailedCount
            //
            resources.ApplyResources(this.labelFailedCount, "labelFailedCount");
            this.labelFailedCount.Name = "labelFailedCount";
            //
            // toolStripLog
            //
            resources.ApplyResources(this.toolStripLog, "toolStripLog");
            this.toolStripLog.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStripLog.Items.AddRange(new ToolStripItem[]
            {
                this.toolStripLabelLog,
                this.toolStripButtonClearSearch,
                this.toolStripTextBoxSearch
            });
            this.toolStripLog.Name = "toolStripLog";
            //
            // toolStripLabelLog
            //
            this.toolStripLabelLog.Name = "toolStripLabelLog";
            resources.ApplyResources(this.toolStripLabelLog, "toolStripLabelLog");
            //
            // toolStripButtonClearSearch
            //
            this.toolStripButtonClearSearch.Alignment = ToolStripItemAlignment.Right;
            resources.ApplyResources(this.toolStripButtonClearSearch, "toolStripButtonClearSearch");
            this.toolStripButtonClearSearch.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButtonClearSearch.Margin = new Padding(0, 1, 3, 2);
            this.toolStripButtonClearSearch.Name = "toolStripButtonClearSearch";
            this.toolStripButtonClearSearch.Click += new EventHandler(this.ToolStripButtonClearSearchClick);
            //
            // toolStripTextBoxSearch
            //
            this.toolStripTextBoxSearch.Alignment = ToolStripItemAlignment.Right;
            this.toolStripTextBoxSearch.BorderStyle = BorderStyle.FixedSingle;
            this.toolStripTextBoxSearch.Name = "toolStripTextBoxSearch";
            resources.ApplyResources(this.toolStripTextBoxSearch, "toolStripTextBoxSearch");
            this.toolStripTextBoxSearch.TextChanged += new EventHandler(this.ToolStripTextBoxSearchTextChanged);
            //
            // listViewStatus
            //
            resources.ApplyResources(this.listViewStatus, "listViewStatus");
            this.listViewStatus.Columns.AddRange(new ColumnHeader[]
            {
                this.columnHeaderName,
                this.columnHeaderAddress,
                this.columnHeaderHostname,
                this.columnHeaderFirmwareType,
                this.columnHeaderFirmwareVersion,
                this.columnHeaderStatus,
                this.columnHeaderReason
            });
            this.listViewStatus.FullRowSelect = true;
            this.listViewStatus.Name = "listViewStatus";
            this.listViewStatus.UseCompatibleStateImageBehavior = false;
            this.listViewStatus.View = System.Windows.Forms.View.Details;
            //
            // columnHeaderName
            //
            resources.ApplyResources(this.columnHeaderName, "columnHeaderName");
            //
            // columnHeaderAddress
            //
            resources.ApplyResources(this.columnHeaderAddress, "columnHeaderAddress");
            //
            // columnHeaderHostname
            //
            resources.ApplyResources(this.columnHeaderHostname, "columnHeaderHostname");
            //
            // columnHeaderFirmwareType
            //
            resources.ApplyResources(this.columnHeaderFirmwareType, "columnHeaderFirmwareType");
            //
            // columnHeaderFirmwareVersion
            //
            resources.ApplyResources(this.columnHeaderFirmwareVersion, "columnHeaderFirmwareVersion");
            //
            // columnHeaderStatus
            //
            resources.ApplyResources(this.columnHeaderStatus, "columnHeaderStatus");
            //
            // columnHeaderReason
            //
            resources.ApplyResources(this.columnHeaderReason, "columnHeaderReason");
            //
            // labelCanceledCount
            //
            resources.ApplyResources(this.labelCanceledCount, "labelCanceledCount");
            this.labelCanceledCount.Name = "labelCanceledCount";
            //
            // lblCanseled
            //
            resources.ApplyResources(this.lblCanseled, "lblCanseled");
            this.lblCanseled.Name = "lblCanseled";
            //
            // FirmwareUpgradeProgressDlg
            //
            this.AutoScaleMode = AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.labelCanceledCount);
            this.Controls.Add(this.lblCanseled);
            this.Controls.Add(this.toolStripLog);
            this.Controls.Add(this.listViewStatus);
            this.Controls.Add(this.labelFailedCount);
            this.Controls.Add(this.labelWaitingCount);
            this.Controls.Add(this.labelUpgradingCount);
            this.Controls.Add(this.labelCompletedCount);
            this.Controls.Add(this.labelTotalCount);
            this.Controls.Add(this.buttonSaveLog);
            this.Controls.Add(this.labelFailed);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labelWaiting);
            this.Controls.Add(this.labelUpgrading);
            this.Controls.Add(this.labelDeviceCount);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonCancel);
            this.Cursor = Cursors.Default;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FirmwareUpgradeProgressDlg";
            this.FormClosed += new FormClosedEventHandler(this.FirmwareUpgradeProgressDlg_FormClosed);
            this.Shown += new EventHandler(this.FirmwareUpgradeProgressDlg_Shown);
            this.HelpRequested += new HelpEventHandler(this.FirmwareUpgradeProgressDlg_HelpRequested);
            this.toolStripLog.ResumeLayout(false);
            this.toolStripLog.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
