/*
 * Turns a DetailedStatusEnum value into user-facing text through a lookup table built once in a
 * static field. GetLocolizedString is the only reader of that table. A hit returns the stored
 * string. A value with no entry is logged as an error and answered with the internal-error text
 * rather than an exception. The table is private and is not changed after it is built, so lookups
 * need no call order or locking.
 */
using System;
using System.Collections.Generic;
using TELBELIA.DRTool.Common.Logger;
using TELBELIA.DRTool.Domain;
using TELBELIA.DRTool.Resources;

namespace TELBELIA.DRTool.Extension
{
    /// <summary>
    /// Holds only the table and its one reader. Being static and internal, it is used as
    /// value.GetLocolizedString() from within this assembly.
    /// </summary>
    internal static class DetailedStatusEnumExtension
    {
        /// <summary>
        /// Maps each handled status to its message. The collection initializer calls Add for every
        /// entry, so listing a key twice throws while the type is initialized, and every later call
        /// to GetLocolizedString then fails with a TypeInitializationException. The StringResource
        /// values are read once, when this initializer runs, so each lookup returns the text
        /// captured then rather than rereading StringResource. Several keys may share one message,
        /// but each key must appear only once.
        /// </summary>
        private static Dictionary<DetailedStatusEnum, string> _dic = new Dictionary<DetailedStatusEnum, string>()
        {
            { DetailedStatusEnum.AGENT_ERROR, StringResource.DEVICE_REGISTRATION_STATUS_AGENT_ERROR },
            { DetailedStatusEnum.AUTH_ERROR, StringResource.DEVICE_REGISTRATION_STATUS_AUTH_ERROR }, 
            { DetailedStatusEnum.AUTH_ERROR_COMMAND_CENTER, StringResource.DEVICE_REGISTRATION_STATUS_AUTH_ERROR_COMMAND_CENTER_ERROR },
            { DetailedStatusEnum.AUTH_ERROR_PERM, StringResource.DEVICE_REGISTRATION_STATUS_AUTH_ERROR_USER_DOES_NOT_HAVE_PERMISION },
            { DetailedStatusEnum.AUTH_ERROR_PASS, StringResource.DEVICE_REGISTRATION_STATUS_AUTH_ERROR_INCORRECT_PASS },
            { DetailedStatusEnum.AUTH_ERROR_USER, StringResource.DEVICE_REGISTRATION_STATUS_AUTH_ERROR_INCORRECT_USERNAME },
            { DetailedStatusEnum.AUTH_ERROR_PASS_USER, StringResource.DEVICE_REGISTRATION_STATUS_AUTH_ERROR_INCORRECT_PASS_OR_USERNAME }, 
            { DetailedStatusEnum.CONN_ERROR, StringResource.DEVICE_REGISTRATION_STATUS_CONNECTION_ERROR },
            { DetailedStatusEnum.DEV_ERR, StringResource.DEVICE_REGISTRATION_STATUS_ERROR },
            { DetailedStatusEnum.INTERNAL_ERROR, StringResource.DEVICE_REGISTRATION_STATUS_INTERNAL_ERROR }, 
            { DetailedStatusEnum.INVALID_TOKEN, StringResource.DEVICE_REGISTRATION_STATUS_INVALID_TOKEN },
            { DetailedStatusEnum.RM_ERROR, StringResource.DEVICE_REGISTRATION_STATUS_RM_ERROR }, 
            { DetailedStatusEnum.SERVICE_NOTSUPPORTED, StringResource.DEVICE_REGISTRATION_STATUS_NOTSUPPORTED },
            { DetailedStatusEnum.REG_FAILED, StringResource.DEVICE_REGISTRATION_STATUS_REGISTRATION_FAILED }, 
            { DetailedStatusEnum.ALREADY_REGISTERED, StringResource.DEVICE_REGISTRATION_STATUS_ALREADY_REGISTERED },
            { DetailedStatusEnum.INTERFACE_NOTSUPPORTED, StringResource.DEVICE_REGISTRATION_STATUS_INTERFACE_NOTSUPPORTED }, 
            { DetailedStatusEnum.DEVICE_BUSY, StringResource.DEVICE_REGISTRATION_STATUS_DEVICE_BUSY },
            { DetailedStatusEnum.UNKNOWN, StringResource.DEVICE_REGISTRATION_STATUS_UNKNOWN },
            { DetailedStatusEnum.UNREG_FAILED, StringResource.DEVICE_REGISTRATION_STATUS_UNREGISTRATION_FAILED },
            { DetailedStatusEnum.WSDL_CONFIG_ISOFF, StringResource.DEVICE_REGISTRATION_STATUS_WSDL_IS_OFF },
            { DetailedStatusEnum.CONNECTION_HTTP_COMMUNICATION_ERROR, StringResource.DEVICE_REGISTRATION_STATUS_CONNECTION_ERROR },
            { DetailedStatusEnum.AUTH_ERROR_ACCOUNT_LOCKOUT, StringResource.DEVICE_REGISTRATION_STATUS_AUTH_ERROR_ACCOUNT_LOCKOUT_ERROR },
            { DetailedStatusEnum.AUTH_ERROR_DEEP_SLEEP_NOW, StringResource.DEVICE_REGISTRATION_STATUS_AUTH_ERROR_DEEP_SLEEP_NOW_ERROR },
            { DetailedStatusEnum.CONNECTION_XMPP_INCORRECT_DOMAIN, StringResource.CONNECTION_XMPP_INCORRECT_DOMAIN },
            { DetailedStatusEnum.AUTH_ERROR_INTERNAL, StringResource.DEVICE_REGISTRATION_STATUS_AUTH_ERROR_INTERNAL_ERROR },
            { DetailedStatusEnum.AUTH_ERROR_INVALID_AUTHENTICATION_TYPE, StringResource.DEVICE_REGISTRATION_STATUS_AUTH_ERROR_INVALID_AUTHENTICATION_TYPE_ERROR },
            { DetailedStatusEnum.AUTH_ERROR_KERBEROS_SKEW, StringResource.DEVICE_REGISTRATION_STATUS_AUTH_ERROR_KERBEROS_SKEW_ERROR },
            { DetailedStatusEnum.AUTH_ERROR_NOT_SUPPORTED, StringResource.DEVICE_REGISTRATION_STATUS_AUTH_ERROR_NOT_SUPPORTED_ERROR },
            { DetailedStatusEnum.AUTH_ERROR_OUT_OF_LOGIN_SESSION, StringResource.DEVICE_REGISTRATION_STATUS_AUTH_ERROR_OUT_OF_LOGIN_SESSION_ERROR },
            { DetailedStatusEnum.AUTH_ERROR_PASSWORD_EXPIRED, StringResource.DEVICE_REGISTRATION_STATUS_AUTH_ERROR_PASSWORD_EXPIRED_ERROR },
            { DetailedStatusEnum.AUTH_ERROR_PASSWORD_POLICY, StringResource.DEVICE_REGISTRATION_STATUS_AUTH_ERROR_PASSWORD_POLICY_ERROR },
            { DetailedStatusEnum.AUTH_ERROR_INVALID_ACCESS_CODE, StringResource.DEVICE_REGISTRATION_STATUS_AUTH_ERROR_INVALID_ACCESS_CODE },
            { DetailedStatusEnum.AUTH_ERROR_INVALID_USERNAME_OR_PASSWORD, StringResource.DEVICE_REGISTRATION_STATUS_AUTH_ERROR_INVALID_USERNAME_OR_PASSWORD },
            { DetailedStatusEnum.AUTH_ERROR_USER_LOCKED, StringResource.DEVICE_REGISTRATION_STATUS_AUTH_ERROR_USER_LOCKED },
            { DetailedStatusEnum.AUTH_ERROR_ADMIN_REQUIRED, StringResource.DEVICE_REGISTRATION_STATUS_AUTH_ERROR_ADMIN_REQUIRED },
            { DetailedStatusEnum.NEW_PASSWORD_REQUIRED, StringResource.DEVICE_REGISTRATION_STATUS_NEW_PASSWORD_REQUIRED },
            { DetailedStatusEnum.INVALID_REFRESH_TOKEN, StringResource.DEVICE_REGISTRATION_STATUS_INVALID_REFRESH_TOKEN },
            { DetailedStatusEnum.INVALID_NEW_PASSWORD, StringResource.DEVICE_REGISTRATION_STATUS_INVALID_NEW_PASSWORD },
            { DetailedStatusEnum.INVALID_CLIENT, StringResource.DEVICE_REGISTRATION_STATUS_INVALID_CLIENT },
            { DetailedStatusEnum.MAINT_CAPABILITY_ERROR, StringResource.DEVICE_REGISTRATION_STATUS_MAINT_CAPABILITY_ERROR },
            { DetailedStatusEnum.MAINT_DEEP_SLEEP_NOW_ERROR, StringResource.DEVICE_REGISTRATION_STATUS_MAINT_DEEP_SLEEP_NOW_ERROR },
            { DetailedStatusEnum.MAINT_HTTP_ABORTED_ERROR, StringResource.DEVICE_REGISTRATION_STATUS_MAINT_HTTP_ABORTED_ERROR },
            { DetailedStatusEnum.MAINT_HTTP_AUTHENTICATION_ERROR, StringResource.DEVICE_REGISTRATION_STATUS_MAINT_HTTP_AUTHENTICATION_ERROR },
            { DetailedStatusEnum.MAINT_HTTP_COMMUNICATION_ERROR, StringResource.DEVICE_REGISTRATION_STATUS_MAINT_HTTP_COMMUNICATION_ERROR },
            { DetailedStatusEnum.MAINT_HTTP_INTERNAL_ERROR, StringResource.DEVICE_REGISTRATION_STATUS_MAINT_HTTP_INTERNAL_ERROR },
            { DetailedStatusEnum.MAINT_HTTP_INVALID_PARAM_ERROR, StringResource.DEVICE_REGISTRATION_STATUS_MAINT_HTTP_INVALID_PARAM_ERROR },
            { DetailedStatusEnum.MAINT_HTTP_OTHER_ERROR, StringResource.DEVICE_REGISTRATION_STATUS_MAINT_HTTP_OTHER_ERROR },
            { DetailedStatusEnum.MAINT_HTTP_OUT_OF_RESOURCE_ERROR, StringResource.DEVICE_REGISTRATION_STATUS_MAINT_HTTP_OUT_OF_RESOURCE_ERROR },
            { DetailedStatusEnum.MAINT_HTTP_PROCESSING_ERROR, StringResource.DEVICE_REGISTRATION_STATUS_MAINT_HTTP_PROCESSING_ERROR },
            { DetailedStatusEnum.MAINT_HTTP_REQUEST_ERROR, StringResource.DEVICE_REGISTRATION_STATUS_MAINT_HTTP_REQUEST_ERROR },
            { DetailedStatusEnum.MAINT_HTTP_RESET_ERROR, StringResource.DEVICE_REGISTRATION_STATUS_MAINT_HTTP_RESET_ERROR },
            { DetailedStatusEnum.MAINT_HTTP_SERVER_ERROR, StringResource.DEVICE_REGISTRATION_STATUS_MAINT_HTTP_SERVER_ERROR },
            { DetailedStatusEnum.MAINT_XMPP_LOGIN_ERROR, StringResource.DEVICE_REGISTRATION_STATUS_MAINT_XMPP_LOGIN_ERROR },
            { DetailedStatusEnum.MAINT_INDIVIDUAL_ERROR, StringResource.DEVICE_REGISTRATION_STATUS_MAINT_INDIVIDUAL_ERROR },
            { DetailedStatusEnum.MAINT_INTERNAL_ERROR, StringResource.DEVICE_REGISTRATION_STATUS_MAINT_INTERNAL_ERROR },
            { DetailedStatusEnum.MAINT_INVALID_DATA_TYPE_ERROR, StringResource.DEVICE_REGISTRATION_STATUS_MAINT_INVALID_DATA_TYPE_ERROR },
            { DetailedStatusEnum.MAINT_NON_REGISTRATION_ERROR, StringResource.DEVICE_REGISTRATION_STATUS_MAINT_NON_REGISTRATION_ERROR },
            { DetailedStatusEnum.MAINT_NOT_SUPPORTED_ERROR, StringResource.DEVICE_REGISTRATION_STATUS_MAINT_NOT_SUPPORTED_ERROR },
            { DetailedStatusEnum.MAINT_XMPP_COMMUNICATION_ERROR, StringResource.DEVICE_REGISTRATION_STATUS_MAINT_XMPP_COMMUNICATION_ERROR },
            { DetailedStatusEnum.MAINT_XMPP_INTERNAL_ERROR, StringResource.DEVICE_REGISTRATION_STATUS_MAINT_XMPP_INTERNAL_ERROR },
            { DetailedStatusEnum.MAINT_XMPP_INVALID_PARAM_ERROR, StringResource.DEVICE_REGISTRATION_STATUS_MAINT_XMPP_INVALID_PARAM_ERROR },
            { DetailedStatusEnum.MAINT_XMPP_OTHER_ERROR, StringResource.DEVICE_REGISTRATION_STATUS_MAINT_XMPP_OTHER_ERROR },
            { DetailedStatusEnum.MAINT_XMPP_OUT_OF_RESOURCE_ERROR, StringResource.DEVICE_REGISTRATION_STATUS_MAINT_XMPP_OUT_OF_RESOURCE_ERROR },
            { DetailedStatusEnum.MAINT_OVERLAPPED_REGISTRATION_ERROR, StringResource.DEVICE_REGISTRATION_STATUS_MAINT_OVERLAPPED_REGISTRATION_ERROR },
            { DetailedStatusEnum.DEV_SETTINGS_INTERNAL_ERROR, StringResource.DEVICE_REGISTRATION_STATUS_DEV_SETTINGS_INTERNAL_ERROR },
            { DetailedStatusEnum.DEV_SETTINGS_BUSY_ERROR, StringResource.DEVICE_REGISTRATION_STATUS_DEV_SETTINGS_BUSY_ERROR },
            { DetailedStatusEnum.DEV_SETTINGS_INVALID_DATA_TYPE_ERROR, StringResource.DEVICE_REGISTRATION_STATUS_DEV_SETTINGS_INVALID_DATA_TYPE_ERROR },
            { DetailedStatusEnum.DEV_SETTINGS_INDIVIDUAL_ERROR, StringResource.DEVICE_REGISTRATION_STATUS_DEV_SETTINGS_INDIVIDUAL_ERROR },
            { DetailedStatusEnum.DEV_SETTINGS_READ_ONLY_DATA_ERROR, StringResource.DEVICE_REGISTRATION_STATUS_DEV_SETTINGS_READ_ONLY_ERROR },
            { DetailedStatusEnum.DEV_SETTINGS_NOT_SUPPORTED_ERROR, StringResource.DEVICE_REGISTRATION_STATUS_DEV_SETTINGS_NOT_SUPPORTED_ERROR },
            { DetailedStatusEnum.DEV_SETTINGS_DEEP_SLEEP_NOW_ERROR, StringResource.DEVICE_REGISTRATION_STATUS_DEV_SETTINGS_DEEP_SLEEP_NOW_ERROR },
            { DetailedStatusEnum.OK, String.Empty },
            { DetailedStatusEnum.NOT_SUPPORTED_EXCEPTION, StringResource.DEVICE_REGISTRATION_OPERATION_IS_NOT_SUPPORTED },
            { DetailedStatusEnum.RM_CANNOTON, StringResource.DEVICE_REGISTRATION_CANNOT_TURN_ON_RM },
            { DetailedStatusEnum.RESTARTDEVICE_CANT_REST, StringResource.DEVICE_REGISTRATION_CANNOT_RESTARTDEVICE },
            { DetailedStatusEnum.GET_PROXY_SET_ERROR, StringResource.DEVICE_COULDNT_GET_PROXY_SETTINGS },
            { DetailedStatusEnum.SET_PROXY_SET_ERROR, StringResource.DEVICE_COULDNT_SET_PROXY_SETTINGS },
        };

        /// <summary>
        /// Extension method that resolves the text for value with a single dictionary lookup. A
        /// value without an entry does not throw, including an integer cast to the enum that names
        /// no member. Instead it falls through to the log line and the internal-error fallback
        /// below. A new enum member therefore needs a matching table entry, or it will show the
        /// internal-error text and log an error.
        /// </summary>
        internal static string GetLocolizedString(this DetailedStatusEnum value)
        {
            // TryGetValue is used instead of the indexer so that a missing key takes the fallback
            // path rather than raising KeyNotFoundException.
            if (_dic.TryGetValue(value, out string result))
            {
                // The stored text is returned as is, including the empty string stored for OK.
                return result;
            }

            // Records the unmapped value by name. For a cast integer that names no member,
            // ToString yields its number, so if 999 names no member it is logged as 999.
            Log.ErrorFormat("RegistrationDetailedStatusEnumExtension Result is not supported {0}", value.ToString());
            // The fallback equals the INTERNAL_ERROR entry's text, so the returned string alone
            // cannot tell an unmapped value from a real internal error. Only the log shows the
            // difference.
            return StringResource.DEVICE_REGISTRATION_STATUS_INTERNAL_ERROR;
        }
    }
}
