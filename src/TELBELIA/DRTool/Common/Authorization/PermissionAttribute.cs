/*
 * Attribute that puts a numeric Id on enum members, which GetId reads back.
 */
using System;

namespace TELBELIA.DRTool.Common.Authorization {
    public class PermissionAttribute : Attribute {
        #region Properties

        public int Id {
            get;
            set;
        }

        #endregion
    }
}
