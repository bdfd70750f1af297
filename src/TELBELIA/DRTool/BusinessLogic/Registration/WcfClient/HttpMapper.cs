using System.ServiceModel.Channels;

namespace TELBELIA.DRTool.BusinessLogic.Registration.WcfClient
{
	/// <summary>
	/// Defines the <see cref="HttpMapper" />
	/// </summary>
	public class HttpMapper : WebContentTypeMapper
	{
		#region --- public methods ---
		
		/// <summary>
		/// The GetMessageFormatForContentType
		/// </summary>
		/// <param name="contentType">The contentType<see cref="string"/></param>
		/// <returns>The <see cref="WebContentFormat"/></returns>
		public override WebContentFormat GetMessageFormatForContentType(string contentType)
		{
			// Checks are substring matches, so parameters such as a charset do not affect the
			// result. Plain XML content types are read as XML messages.
			if (contentType.Contains("application/xml"))
			{
				return WebContentFormat.Xml;
			}

			// text/xml is passed through raw so the body reaches the caller as a stream instead of
			// being parsed; anything else gets the default handling.
			if (contentType.Contains("text/xml"))
			{
				return WebContentFormat.Raw;
			}

			return WebContentFormat.Default;
		}

		#endregion
	}
}
