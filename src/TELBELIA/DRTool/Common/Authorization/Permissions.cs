/*
 * Permission flags, one bit each; the attribute Id is separate from the bit, e.g.
 * AgentRegistration is 1 but Id 3.
 */
using System;

namespace TELBELIA.DRTool.Common.Authorization {
    [Flags]
    public enum Permissions {
        [Permission(Id = 1)]
        DeviceRegistration = 1 << 1,
        [Permission(Id = 2)]
        DeviceView = 1 << 2,
        [Permission(Id = 3)]
        AgentRegistration = 1 << 0,
        [Permission(Id = 4)]
        UserAdministration = 1 << 3,
    }
}
