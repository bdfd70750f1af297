/*
 * Maps result codes from the maintenance manager SOAP service to DetailedStatusEnum values. The
 * cooperation-result overload converts by name: the text of its value is parsed as a
 * RESULT_CODE_TYPE and handed to the second overload, together with any detail entry. That
 * overload first checks the detail entry's HTTP error code and then the result code itself.
 * Anything that neither parses nor matches a case becomes CommunicationError.
 */
namespace TELBELIA.DRTool.BusinessLogic.Registrationnew.Wsdl.Extensions
{
    using System;

    using TELBELIA.DRTool.Common;
    using TELBELIA.DRTool.Domain;

    internal static class MaintenanceResultConvertExtension
    {
        /// <summary>
        /// A maintenance manager result other than ACT_NOW names its reason as RESULT_CODE_TYPE does.
        /// </summary>
        internal static DetailedStatusEnum Convert(this BusinessLogic.Registration.Soap.MAINTENANCE_MANAGER_COOPERATION_RESULT value, BusinessLogic.Registration.Soap.DETAIL_ERROR_INFORMATION_ENTRY detailErrorEntry = null)
        {
            BusinessLogic.Registration.Soap.RESULT_CODE_TYPE result;
            // Enum.TryParse matches the enum member name, so for example a cooperation value named
            // HTTP_SERVER_ERROR becomes RESULT_CODE_TYPE.HTTP_SERVER_ERROR and then
            // REGISTER_HTTP_SERVER_ERROR. A name with no counterpart returns CommunicationError
            // without logging.
            return Enum.TryParse(value.ToString(), out result) ? result.Convert(detailErrorEntry) : DetailedStatusEnum.CommunicationError;
        }

        /// <summary>
        /// This overload can also be called directly on a result code. Leaving detailErrorEntry
        /// null skips the HTTP error check, so only the result code decides the status.
        /// </summary>
        internal static DetailedStatusEnum Convert(this BusinessLogic.Registration.Soap.RESULT_CODE_TYPE value, BusinessLogic.Registration.Soap.DETAIL_ERROR_INFORMATION_ENTRY detailErrorEntry = null)
        {
            // This debug line is written for every conversion that reaches this overload, before
            // any mapping, whatever operation the caller was performing.
            Logger.Log.DebugFormat("RegistrationService.IsDeviceRegistered can not login: <{0}>", value);

            // The detail entry takes precedence. For example, a value of HTTP_AUTHENTICATION_ERROR
            // with http_error_code BAD_PASSWORD gives REGISTER_BAD_PASSWORD, not
            // REGISTER_HTTP_AUTHENTICATION_ERROR. Only the eight listed codes return here; any
            // other code falls through to the switch on the result code.
            if (detailErrorEntry != null)
            {
                switch (detailErrorEntry.http_error_code)
                {
                    case BusinessLogic.Registration.Soap.HTTP_ERROR_CODE_TYPE.HTTP_ERROR_CODE_BAD_CODE:
                        return DetailedStatusEnum.REGISTER_BAD_CODE_FAILED;
                    case BusinessLogic.Registration.Soap.HTTP_ERROR_CODE_TYPE.HTTP_ERROR_CODE_BAD_PASSWORD:
                        return DetailedStatusEnum.REGISTER_BAD_PASSWORD;
                    case BusinessLogic.Registration.Soap.HTTP_ERROR_CODE_TYPE.HTTP_ERROR_CODE_USER_LOCKED:
                        return DetailedStatusEnum.REGISTER_TRY_AFTER_WEBSERVICE_USER_LOCK;
                    case BusinessLogic.Registration.Soap.HTTP_ERROR_CODE_TYPE.HTTP_ERROR_CODE_FAILED:
                        return DetailedStatusEnum.REGISTER_TRY_AFTER_WEBSERVICE_SYSTEM_NOT_READY;
                    case BusinessLogic.Registration.Soap.HTTP_ERROR_CODE_TYPE.HTTP_ERROR_CODE_NEW_PASSWORD_REQUIRED:
                        return DetailedStatusEnum.REGISTER_TRY_PASSWORD_EXPIRED;
                    case BusinessLogic.Registration.Soap.HTTP_ERROR_CODE_TYPE.HTTP_ERROR_CODE_BAD_REFRESH_TOKEN:
                        return DetailedStatusEnum.HTTP_ERROR_CODE_BAD_REFRESH_TOKEN;
                    case BusinessLogic.Registration.Soap.HTTP_ERROR_CODE_TYPE.HTTP_ERROR_CODE_BAD_NEW_PASSWORD:
                        return DetailedStatusEnum.HTTP_ERROR_CODE_BAD_NEW_PASSWORD;
                    case BusinessLogic.Registration.Soap.HTTP_ERROR_CODE_TYPE.HTTP_ERROR_CODE_BAD_CLIENT:
                        return DetailedStatusEnum.HTTP_ERROR_CODE_BAD_CLIENT;
                }
            }

            // Several result codes collapse into one status. For example, HTTP_XMPP_LOGIN_ERROR
            // and XMPP_LOGIN_ERROR both map to XMPPFailure, so callers cannot tell them apart.
            switch (value)
            {
                // A capability error is reported to callers as Busy, and a deep-sleep error as
                // DeepSleepMode, rather than as generic errors.
                case BusinessLogic.Registration.Soap.RESULT_CODE_TYPE.CAPABILITY_ERROR:
                    return DetailedStatusEnum.Busy;
                case BusinessLogic.Registration.Soap.RESULT_CODE_TYPE.DEEP_SLEEP_NOW_ERROR:
                    return DetailedStatusEnum.DeepSleepMode;
                case BusinessLogic.Registration.Soap.RESULT_CODE_TYPE.HTTP_ABORTED_ERROR:
                    return DetailedStatusEnum.REGISTER_HTTP_ABORTED_ERROR;
                case BusinessLogic.Registration.Soap.RESULT_CODE_TYPE.HTTP_AUTHENTICATION_ERROR:
                    return DetailedStatusEnum.REGISTER_HTTP_AUTHENTICATION_ERROR;
                case BusinessLogic.Registration.Soap.RESULT_CODE_TYPE.HTTP_COMMUNICATION_ERROR:
                    return DetailedStatusEnum.REGISTER_HTTP_COMMUNICATION_ERROR;
                case BusinessLogic.Registration.Soap.RESULT_CODE_TYPE.HTTP_INTERNAL_ERROR:
                    return DetailedStatusEnum.REGISTER_HTTP_INTERNAL_ERROR;
                case BusinessLogic.Registration.Soap.RESULT_CODE_TYPE.HTTP_INVALID_PARAM_ERROR:
                    return DetailedStatusEnum.REGISTER_HTTP_INVALID_PARAM_ERROR;
                case BusinessLogic.Registration.Soap.RESULT_CODE_TYPE.HTTP_OTHER_ERROR:
                    return DetailedStatusEnum.REGISTER_HTTP_OTHER_ERROR;
                case BusinessLogic.Registration.Soap.RESULT_CODE_TYPE.HTTP_OUT_OF_RESOURCE_ERROR:
                    return DetailedStatusEnum.REGISTER_HTTP_OUT_OF_RESOURCE_ERROR;
                case BusinessLogic.Registration.Soap.RESULT_CODE_TYPE.HTTP_PROCESSING_ERROR:
                    return DetailedStatusEnum.REGISTER_HTTP_PROCESSING_ERROR;
                case BusinessLogic.Registration.Soap.RESULT_CODE_TYPE.HTTP_REQUEST_ERROR:
                    return DetailedStatusEnum.REGISTER_HTTP_REQUEST_ERROR;
                case BusinessLogic.Registration.Soap.RESULT_CODE_TYPE.HTTP_RESET_ERROR:
                    return DetailedStatusEnum.REGISTER_HTTP_RESET_ERROR;
                case BusinessLogic.Registration.Soap.RESULT_CODE_TYPE.HTTP_SERVER_ERROR:
                    return DetailedStatusEnum.REGISTER_HTTP_SERVER_ERROR;
                case BusinessLogic.Registration.Soap.RESULT_CODE_TYPE.HTTP_XMPP_LOGIN_ERROR:
                    return DetailedStatusEnum.XMPPFailure;
                case BusinessLogic.Registration.Soap.RESULT_CODE_TYPE.INDIVIDUAL_ERROR:
                    return DetailedStatusEnum.Error;
                case BusinessLogic.Registration.Soap.RESULT_CODE_TYPE.INTERNAL_ERROR:
                    return DetailedStatusEnum.InternalError;
                case BusinessLogic.Registration.Soap.RESULT_CODE_TYPE.INVALID_DATA_TYPE_ERROR:
                    return DetailedStatusEnum.InvalidDataTypeError;
                // The two registration-state codes map to the REGISTER_TRY statuses:
                // NON_REGISTRATION_ERROR to never registered, and OVERLAPPED_REGISTRATION_ERROR
                // further down to already registered.
                case BusinessLogic.Registration.Soap.RESULT_CODE_TYPE.NON_REGISTRATION_ERROR:
                    return DetailedStatusEnum.REGISTER_TRY_NEVER_REGISTRATION;
                case BusinessLogic.Registration.Soap.RESULT_CODE_TYPE.NOT_SUPPORTED_ERROR:
                    return DetailedStatusEnum.NotSupportedError;
                case BusinessLogic.Registration.Soap.RESULT_CODE_TYPE.XMPP_COMMUNICATION_ERROR:
                    return DetailedStatusEnum.XMPP_COMMUNICATION_ERROR;
                case BusinessLogic.Registration.Soap.RESULT_CODE_TYPE.XMPP_INTERNAL_ERROR:
                    return DetailedStatusEnum.XMPP_INTERNAL_ERROR;
                case BusinessLogic.Registration.Soap.RESULT_CODE_TYPE.XMPP_INVALID_PARAM_ERROR:
                    return DetailedStatusEnum.XMPP_INVALID_PARAM_ERROR;
                case BusinessLogic.Registration.Soap.RESULT_CODE_TYPE.XMPP_LOGIN_ERROR:
                    return DetailedStatusEnum.XMPPFailure;
                case BusinessLogic.Registration.Soap.RESULT_CODE_TYPE.XMPP_OTHER_ERROR:
                    return DetailedStatusEnum.XMPP_OTHER_ERROR;
                case BusinessLogic.Registration.Soap.RESULT_CODE_TYPE.XMPP_OUT_OF_RESOURCE_ERROR:
                    return DetailedStatusEnum.XMPP_OUT_OF_RESOURCE_ERROR;
                case BusinessLogic.Registration.Soap.RESULT_CODE_TYPE.OVERLAPPED_REGISTRATION_ERROR:
                    return DetailedStatusEnum.REGISTER_TRY_ALREADY_REGISTRATION;
                // Any code without a case is logged at error level with its value and returns
                // CommunicationError. This is the same status a failed name parse yields in the
                // other overload, so callers see one status for both outcomes.
                default:
                    Logger.Log.ErrorFormat("GetTokenResultConvertorExtension.Convert can not convert value {0}", value);
                    return DetailedStatusEnum.CommunicationError;
            }
        }
    }
}
