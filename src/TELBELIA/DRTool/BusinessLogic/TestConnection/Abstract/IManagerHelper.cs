/*
 * Contract for getting a token response from manager settings and an agent id.
 */
using TELBELIA.DRTool.Api.DataContracts.Token;
using TELBELIA.DRTool.Domain.Settings;

namespace TELBELIA.DRTool.BusinessLogic.TestConnection.Abstract
{
    public interface IManagerHelper
    {
        TokenResponse GetToken(ManagerSettingsModel settings, string agentId);
    }
}
