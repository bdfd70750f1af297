/*
 * Reads, through reflection on the enum member's field, the Id set by PermissionAttribute, as used
 * on Permissions members.
 */
using System;
using System.Reflection;

namespace TELBELIA.DRTool.Common.Authorization {
    public static class EnumExtension {
        public static int GetId(this Enum value) {
            var field = value.GetType().GetField(value.ToString());
            var attribute =
                Attribute.GetCustomAttribute(field, typeof(PermissionAttribute))
                    as PermissionAttribute;
            // Precondition: the value must be one named member that carries PermissionAttribute.
            return attribute.Id;
        }
    }
}
