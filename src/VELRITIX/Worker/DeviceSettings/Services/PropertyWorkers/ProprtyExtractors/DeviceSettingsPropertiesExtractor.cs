/*
 * Wraps an IDeviceController with typed reads of fixed device property ids. Each status getter
 * calls GetBoolProperty with "yes" as its second argument and returns a nullable bool.
 * Section-dependent getters pick one of two ids depending on whether UISection is
 * SystemInformationAdministrator, and the rest pass straight through to the controller. The
 * model-name constructor creates the controller and then reads four flags. After the parameterless
 * constructor, Controller, and UISection for section-dependent getters, must be assigned before
 * any getter is called.
 */
namespace VELRITIX.Worker.DeviceSettings.Services.PropertyWorkers.ProprtyExtractors
{
    using System;
    using System.Collections;
    using TELBELIA.DeviceSettingsCore;
    using Fenvevo.Core.Adaptors;
    using Fenvevo.Core.Models;
    using Fenvevo.Device.Controllers.DeviceController;
    using VELRITIX.Utility.DomainModel.DeviceSettings.Constants;

    /// <summary>
    /// This class is being used to extract properties from Device controller
    /// </summary>
    public class DeviceSettingsPropertiesExtractor
    {
        public bool? IsFaxBoardAttached { get; set; }

        /// <summary>
        /// Neither constructor assigns this flag, so it stays null unless a caller sets it.
        /// </summary>
        public bool? IsCardReaderAttached { get; set; }

        public bool? IsUSBHostConnected { get; set; }

        public bool? IsRemoteDiagnosisActivated { get; set; }

        public bool? IsErPModeOn { get; set; }

        /// <summary>
        /// Read by every section-dependent getter; any value other than
        /// SystemInformationAdministrator selects the second property id.
        /// </summary>
        public DeviceSettingsUISection UISection { get; set; }

        public IDeviceController Controller { get; set; }

        public DeviceSettingsPropertiesExtractor()
        {
        }

        public DeviceSettingsPropertiesExtractor(string modelName, AdaptorParams adaptorParams)
        {
            // The controller must exist before the four status reads below, each of which queries
            // it.
            this.Controller = DeviceController.GetController(modelName, adaptorParams);
            this.IsFaxBoardAttached = this.GetInstalledFaxboardStatus();
            this.IsUSBHostConnected = this.GetUSBHostStatus();
            this.IsRemoteDiagnosisActivated = this.GetRemoteDiagnosisStatus();
            this.IsErPModeOn = this.GetErPModeStatus();
        }

        public bool? GetPluggedNetworkCableStatus()
        {
            // Example: the administrator section reads 5132 and any other section reads 5152. Each
            // pair of ids in these getters is distinct, and the lower id is not always the
            // administrator one.
            if (this.UISection.Equals(DeviceSettingsUISection.SystemInformationAdministrator))
            {
                return this.Controller.GetBoolProperty(5132, "yes");
            }

            return this.Controller.GetBoolProperty(5152, "yes");
        }

        public bool? GetUSBCableStatus()
        {
            if (this.UISection.Equals(DeviceSettingsUISection.SystemInformationAdministrator))
            {
                return this.Controller.GetBoolProperty(5133, "yes");
            }

            return this.Controller.GetBoolProperty(5153, "yes");
        }

        public bool? GetRAMDiskStatus()
        {
            if (this.UISection.Equals(DeviceSettingsUISection.SystemInformationAdministrator))
            {
                return this.Controller.GetBoolProperty(5135, "yes");
            }

            return this.Controller.GetBoolProperty(5155, "yes");
        }

        public bool? GetNetworkConnectionLinkUpStatus()
        {
            if (this.UISection.Equals(DeviceSettingsUISection.SystemInformationAdministrator))
            {
                return this.Controller.GetBoolProperty(5136, "yes");
            }

            return this.Controller.GetBoolProperty(5156, "yes");
        }

        public bool? GetFaxBoardPluggedStatus()
        {
            if (this.UISection.Equals(DeviceSettingsUISection.SystemInformationAdministrator))
            {
                return this.Controller.GetBoolProperty(5138, "yes");
            }

            return this.Controller.GetBoolProperty(5157, "yes");
        }

        public bool? GetParallelInterfaceStatus()
        {
            if (this.UISection.Equals(DeviceSettingsUISection.SystemInformationAdministrator))
            {
                // Here the administrator id, 5165, is higher than the other section's id, 5163.
                return this.Controller.GetBoolProperty(5165, "yes");
            }

            return this.Controller.GetBoolProperty(5163, "yes");
        }

        public bool? GetActivatedHyPASAppStatus()
        {
            if (this.UISection.Equals(DeviceSettingsUISection.SystemInformationAdministrator))
            {
                return this.Controller.GetBoolProperty(5174, "yes");
            }

            return this.Controller.GetBoolProperty(5173, "yes");
        }

        /// <summary>
        /// Pass-through getters that return the controller's result for the given property id
        /// unchanged.
        /// </summary>
        public ArrayList GetArrayListValue(int propID)
        {
            return this.Controller.GetVectorValue(propID);
        }

        public string GetStringValue(int propID)
        {
            return this.Controller.GetStringProperty(propID);
        }

        public DeviceGeneration GetDeviceGeneration(string modelName)
        {
            return this.Controller.GetDeviceGeneration(modelName);
        }

        public RequestResult GetRequestResult(int propID)
        {
            // The cast uses as, so a result of any other type comes back as null instead of
            // throwing.
            return this.Controller.GetProperty(propID) as RequestResult;
        }

        public bool? GetFieryAvailability()
        {
            // Reads one fixed id regardless of UISection.
            return this.Controller.GetBoolProperty(30801, "yes");
        }

        /// <summary>
        /// Each private helper reads one fixed id regardless of UISection.
        /// </summary>
        private bool? GetInstalledFaxboardStatus()
        {
            return this.Controller.GetBoolProperty(5095, "yes");
        }

        private bool? GetUSBHostStatus()
        {
            return this.Controller.GetBoolProperty(5154, "yes");
        }

        private bool? GetAttachedCardReaderStatus()
        {
            return this.Controller.GetBoolProperty(5134, "yes");
        }

        private bool? GetRemoteDiagnosisStatus()
        {
            return this.Controller.GetBoolProperty(5158, "yes");
        }

        private bool? GetErPModeStatus()
        {
            return this.Controller.GetBoolProperty(5184, "yes");
        }
    }
}
