/*
 * Declares a base class whose virtual set of integer property identifiers is null unless a
 * subclass overrides it.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace VELRITIX.Service.DeviceSettingsCore.DeviceSettingsExtractors.Abstract
{
    public class DevicePropertiesToExtract
    {
        public virtual HashSet<int> PropertiesToExtract { get { return null; } }
    }
}
