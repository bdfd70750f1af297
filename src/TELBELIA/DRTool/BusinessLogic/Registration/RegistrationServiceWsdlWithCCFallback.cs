/*
 * Wraps two registration backends for one discovered device and picks one of them in Initialize,
 * preferring the WSDL backend. It falls back to the command-center backend only when WSDL reports
 * the target as unavailable and the device does not already read as registered through WSDL. Both
 * backends are built in the constructor from the same arguments. After Initialize, each other call
 * is passed to the chosen backend, and calling any of them first throws InvalidOperationException.
 */
namespace TELBELIA.DRTool.BusinessLogic.Registration
{
    using System;

    using TELBELIA.DRTool.BusinessLogic.Registration.Abstract;
    using TELBELIA.DRTool.BusinessLogic.Registration.CommandCenter;
    using TELBELIA.DRTool.BusinessLogic.Registration.Wsdl;
    using TELBELIA.DRTool.Common;
    using TELBELIA.DRTool.Domain;
    using TELBELIA.DRTool.Domain.Discovery;
    using TELBELIA.DRTool.Domain.Settings;
    
    internal class RegistrationServiceWsdlWithCCFallback : IRegistrationService
    {
        private readonly DiscoveredDeviceModel _device;
        private readonly RegistrationServiceWsdl _wsdl;
        private readonly RegistrationServiceCommandCenter _commandCenter;

        /// <summary>
        /// Stays null until Initialize runs, and the forwarding methods use that null to detect a
        /// missing Initialize call. Each Initialize call makes the choice again.
        /// </summary>
        private IRegistrationService _wsdlOrCommandCenter;

        public RegistrationServiceWsdlWithCCFallback(
            DiscoveredDeviceModel device,
            ManagerSettingsModel settings,
            ManagerSettingsModel managerSettingsUnregistration,
            bool isCcrx)
        {
            _device = device;
            // Both backends are always created, even though Initialize may end up using only one
            // of them.
            _wsdl = new RegistrationServiceWsdl(device, settings, managerSettingsUnregistration, isCcrx);
            _commandCenter = new RegistrationServiceCommandCenter(device, settings, managerSettingsUnregistration, isCcrx);
        }

        public DetailedStatusEnum Initialize()
        {
            // WSDL is selected before its result is known, so any outcome other than a remaining
            // TargetNA keeps it selected.
            _wsdlOrCommandCenter = _wsdl;
            var result = _wsdl.Initialize();
            Logger.Log.DebugFormat("RegistrationServiceWsdlWithCCFallback.Initialize(): ip={0} _wsdl.Initialize={1}", _device.IpAddress, result);
            // TargetNA from WSDL is not final here. If WSDL reports Registered with a detailed
            // status other than Undefined, the result becomes AlreadyInitialized and WSDL stays in
            // use. Registered with Undefined still falls back.
            if (result == DetailedStatusEnum.TargetNA)
            {
                // See if we are currently registered, anyway.  Certain use cases make this true and
                // require that we continue to treat it that way.
                var status = _wsdl.IsDeviceRegistered();
                Logger.Log.DebugFormat("RegistrationServiceWsdlWithCCFallback.Initialize(): ip={0} _wsdl.IsDeviceRegistered={1}", _device.IpAddress, status);
                if (status.RegistrationStatus == RegistrationStatusEnum.Registered &&
                    status.DetailedStatus != DetailedStatusEnum.Undefined) {
                    result = DetailedStatusEnum.AlreadyInitialized;
                }
            }
            // This branch is reached only when the registration check above did not replace
            // TargetNA. The command-center result is then returned unchanged, whatever it is.
            if (result == DetailedStatusEnum.TargetNA)
            {
                Logger.Log.DebugFormat("RegistrationServiceWsdlWithCCFallback.Initialize(): ip={0} using CommandCenter", _device.IpAddress);
                _wsdlOrCommandCenter = _commandCenter;
                result = _commandCenter.Initialize();
            }
            else
            {
                Logger.Log.DebugFormat("RegistrationServiceWsdlWithCCFallback.Initialize(): ip={0} using WSDL", _device.IpAddress);
            }
            return result;
        }

        /// <summary>
        /// This method and the ones below forward to the backend chosen by the most recent
        /// Initialize call.
        /// </summary>
        public bool TryAuthenticate()
        {
            if (_wsdlOrCommandCenter == null)
            {
                throw new InvalidOperationException("Initialize() should be called first");
            }

            return _wsdlOrCommandCenter.TryAuthenticate();
        }

        public DeviceStatus IsDeviceRegistered()
        {
            if (_wsdlOrCommandCenter == null)
            {
                throw new InvalidOperationException("Initialize() should be called first");
            }

            return _wsdlOrCommandCenter.IsDeviceRegistered();
        }

        public DeviceStatus Register(string deviceDescription)
        {
            if (_wsdlOrCommandCenter == null)
            {
                throw new InvalidOperationException("Initialize() should be called first");
            }

            return _wsdlOrCommandCenter.Register(deviceDescription);
        }

        public DeviceStatus ReRegister(string deviceDescription)
        {
            if (_wsdlOrCommandCenter == null)
            {
                throw new InvalidOperationException("Initialize() should be called first");
            }

            return _wsdlOrCommandCenter.ReRegister(deviceDescription);
        }

        public DeviceStatus Unregister()
        {
            if (_wsdlOrCommandCenter == null)
            {
                throw new InvalidOperationException("Initialize() should be called first");
            }

            return _wsdlOrCommandCenter.Unregister();
        }
    }
}
