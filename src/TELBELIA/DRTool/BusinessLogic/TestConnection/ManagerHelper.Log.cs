using System.Xml.Linq;
using Fenvevo.Core.Security.Protection;
using TELBELIA.DRTool.Common.Logger;

namespace TELBELIA.DRTool.BusinessLogic.TestConnection
{
	public partial class ManagerHelper
	{
		/// <summary>
		/// Logs the token request with its user name and code masked and its password protected;
		/// the request itself is left unchanged.
		/// </summary>
		private void LogAuthentificationToken(XDocument xmlDocument)
		{
			var xml = new XDocument(xmlDocument);
			MaskValue(xml, "username", LogProtector.MaskName);
			MaskValue(xml, "code", LogProtector.MaskName);
			MaskValue(xml, "password", _passwordProtector.Protect);
			Log.DebugFormat("ManagerHelper.GetAuthenticationToken [XML:OUT]\n{0}", xml);
		}
	}
}
