/*
 * Results of an initialization: Success is 0, followed by separate authentication, connection,
 * token and remote maintenance failures.
 */
namespace TELBELIA.DRTool.BusinessLogic.Registrationnew.Wsdl
{
    public enum InicializationResultEnum
    {
        Success,
        AuthError,
        AuthErrorUserName,
        AuthErrorPass,
        AuthErrorUserNameOrPass,
        IsNotCcrx,
        WsdlOff,
        Offline,
        Error,
        RemoteMaintModeTurnedOff,
        InvalidToken,
        CannotTurnOnRemoteMaintMode
    }
}
