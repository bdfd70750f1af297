/*
 * Bit flags for access levels; Full is its own bit, separate from Read | Write.
 */
using System;

namespace TELBELIA.DRTool.Common.Authorization.Entities {
    [Flags]
    public enum PermissionType {
        None = 0,
        Read = 1,
        Write = 2,
        Full = 4,
    }
}
