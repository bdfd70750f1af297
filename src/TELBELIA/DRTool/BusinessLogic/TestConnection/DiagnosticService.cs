/*
 * Runs a connectivity diagnostic against the manager server named in the settings and reports each
 * step to a progress callback supplied at construction. Start resolves the host and probes the
 * HTTPS form of the base address. It then tests 21 named REST endpoints through Test, which looks
 * each key up in the configured URL collection and asks the helper for a status code. Start2
 * instead tests every configured endpoint and sorts the results into lists by their type.
 * IsNetworkAvailable is a standalone reachability check that needs no instance.
 */
using System;
using System.Collections.Generic;
using System.Net;
using TELBELIA.DRTool.BusinessLogic.TestConnection.Abstract;
using TELBELIA.DRTool.Common.Logger;
using TELBELIA.DRTool.Domain.AppSection;
using TELBELIA.DRTool.Domain.Diagnostic;
using TELBELIA.DRTool.Domain.Settings;

namespace TELBELIA.DRTool.BusinessLogic.TestConnection
{
	/// <summary>
	/// Service for diagnostic
	/// </summary>
	public class DiagnosticService
	{
		/// <summary>
		/// Size of the progress scale exposed as TotalTests. Start reaches step 25 on it: steps 1
		/// to 3, the 21 endpoint tests as 4 to 24, then 25. Start2 reaches step 4.
		/// </summary>
		private const int _totalTests = 26;
		/// <summary>
		/// Receives a running step number that starts at 1 in each Start or Start2 run.
		/// </summary>
		private readonly Action<int> _riseProgress;
		private readonly IDiagnosticHelper _diagnosticHelper;
		/// <summary>
		/// The 443 initializer is always overwritten by the constructor's sslPort argument.
		/// </summary>
		private readonly int _sslPort = 443;

		public DiagnosticService(Action<int> riseProgress, int sslPort, IDiagnosticHelper diagnosticHelper)
		{
			_riseProgress = riseProgress;
			_sslPort = sslPort;
			_diagnosticHelper = diagnosticHelper;
		}

		/// <summary>
		/// Get number tests
		/// </summary>
		public static int TotalTests => _totalTests;

		/// <summary>
		/// Check network connection
		/// </summary>
		/// <param name="settings"></param>
		/// <returns></returns>
		public static bool IsNetworkAvailable(ManagerSettingsModel settings)
		{
			try
			{
				// A HEAD request with redirects disabled asks only whether the server answers,
				// without downloading a body or following a redirect elsewhere.
				HttpWebRequest webReq = (HttpWebRequest)WebRequest.Create(settings.Url);
				webReq.AllowAutoRedirect = false;
				webReq.Method = "HEAD";
				if (settings.Proxy.UseProxy)
				{
					webReq.Proxy = ManagerHelper.CreateProxy(settings.Proxy);
				}
				webReq.GetResponse();
				return true;
			}
			catch (WebException webex)
			{
				Log.DebugFormat("DiagnosticService.IsNetworkAvailable ex={0}", webex);
				// A 405 Method Not Allowed still proves the server was reached, so it counts as
				// available. Any other HTTP error status, or a transport failure such as a DNS
				// error or timeout, returns false.
				if (webex.Status == WebExceptionStatus.ProtocolError)
				{
					HttpWebResponse response = webex.Response as HttpWebResponse;
					if (response != null && response.StatusCode == HttpStatusCode.MethodNotAllowed)
					{
						return true;
					}
				}
				return false;
			}
			catch (Exception ex)
			{
				Log.DebugFormat("DiagnosticService.IsNetworkAvailable ex={0}", ex);
				return false;
			}
		}

		public DiagnosticResult2 Start2(ManagerSettingsModel settings, RestIpiSection urls)
		{
			int tests = 0;

			_riseProgress(++tests);

			// Throws if settings.Url is null or not an absolute URI, and nothing in this method
			// catches it.
			Uri uriAddress = new Uri(settings.Url);
			DiagnosticResult2 result = new DiagnosticResult2();
			string ip;
			string host;
			_diagnosticHelper.TryGetHost(uriAddress.Host, out ip, out host);
			result.HostName = host;
			result.Ip = ip;
			// Steps 2 and 3 are raised back to back, with no check running between them.
			_riseProgress(++tests);

			_riseProgress(++tests);

			result.AuthResults = new List<UrlTestResult>();
			result.AgentResults = new List<UrlTestResult>();
			result.DeviceResults = new List<UrlTestResult>();
			result.Packages = new List<UrlTestResult>();

			// Each endpoint URL is appended to the base URL as a plain string, then sorted by
			// Type. A null or empty Type goes to DeviceResults, and "agent", "package" and "auth"
			// go to their own lists by exact, case-sensitive match. Any other type is tested but
			// kept in no list.
			foreach (Domain.AppSection.Api t in urls.Instances)
			{
				UrlTestResult urlTestResult = new UrlTestResult(t.Url);
				urlTestResult.Text = t.Text;
				urlTestResult.Code = _diagnosticHelper.UrlTest(settings.Url + t.Url, settings.Proxy);
				if (string.IsNullOrEmpty(t.Type))
				{
					result.DeviceResults.Add(urlTestResult);
				}
				else if (t.Type == "agent")
				{
					result.AgentResults.Add(urlTestResult);
				}
				else if (t.Type == "package")
				{
					result.Packages.Add(urlTestResult);
				}
				else if (t.Type == "auth")
				{
					result.AuthResults.Add(urlTestResult);
				}
			}
			// Always true here because tests is 3 at this point, so progress ends at 4.
			if (tests < TotalTests)
			{
				_riseProgress(++tests);
			}
			return result;
		}

		/// <summary>
		/// Process of testings
		/// </summary>
		/// <param name="settings">ManagerSettings model</param>
		/// <param name="urls">list of urls</param>
		/// <returns>DiagnosticResult</returns>
		public DiagnosticResult Start(ManagerSettingsModel settings, RestIpiSection urls)
		{
			int tests = 0;

			_riseProgress(++tests);

			Uri uriAddress = new Uri(settings.Url);
			DiagnosticResult result = new DiagnosticResult();

			//// hosts
			string ip;
			string host;
			_diagnosticHelper.TryGetHost(uriAddress.Host, out ip, out host);
			result.HostName = host;
			result.Ip = ip;
			_riseProgress(++tests);

			//// HTTPS port test
			var httpsPortTest = new UrlTestResult(uriAddress.AbsoluteUri);
			if (uriAddress.Scheme != System.Uri.UriSchemeHttps)
			{
				httpsPortTest.Url = ChangeToHttps(uriAddress);
			}
			httpsPortTest.Code = _diagnosticHelper.UrlTest(httpsPortTest.Url, settings.Proxy);
			result.IsHttpsPortReachable = httpsPortTest.Result;
			_riseProgress(++tests);
			//// rest api test
			System.Diagnostics.Stopwatch s = new System.Diagnostics.Stopwatch();
			s.Start();
			// Each ++tests is evaluated before its call, so the keys receive step numbers 4
			// through 24 in this order, and each Test reports its number when it finishes.
			result.Token = Test(settings, "RequestToken", urls.Instances, ++tests);
			result.PostAgent = Test(settings, "PostAgents", urls.Instances, ++tests);
			result.GetAgent = Test(settings, "GetAgent", urls.Instances, ++tests);
			result.PostAgentLogFile = Test(settings, "PostAgentLogFile", urls.Instances, ++tests);
			result.PostAgentConf = Test(settings, "PostAgentConfigurations", urls.Instances, ++tests);
			result.PostDevice = Test(settings, "PostDevices", urls.Instances, ++tests);
			result.GetDevice = Test(settings, "GetDevice", urls.Instances, ++tests);
			result.GetDevices = Test(settings, "GetDevices", urls.Instances, ++tests);
			result.PanleScreen = Test(settings, "PostPanelScreen", urls.Instances, ++tests);
			result.Snapshot = Test(settings, "PostSnapshot", urls.Instances, ++tests);
			result.DeviceLogFiles = Test(settings, "PostDeviceLogFiles", urls.Instances, ++tests);
			result.PostAlerts = Test(settings, "PostDeviceAlerts", urls.Instances, ++tests);
			result.PostCounters = Test(settings, "PostDeviceCounters", urls.Instances, ++tests);
			result.PostMaintenanceModeResult = Test(settings, "PostMMSetting", urls.Instances, ++tests);
			result.GetMaintenanceModeResult = Test(settings, "GetMMSetting", urls.Instances, ++tests);
			result.PostConsumable = Test(settings, "PostConsumable", urls.Instances, ++tests);
			result.PostDeviceConf = Test(settings, "PostDeviceConfigurations", urls.Instances, ++tests);
			result.PostAllAlerts = Test(settings, "PostAllAlerts", urls.Instances, ++tests);
			result.PostDeviceSettings = Test(settings, "PostDeviceSetting", urls.Instances, ++tests);
			result.PostPrintData = Test(settings, "PostPrintData", urls.Instances, ++tests);
			result.GetPackage = Test(settings, "GetPackage", urls.Instances, ++tests);
			s.Stop();
			Log.DebugFormat("DiagnosticService.Start test urls took={0}", s.Elapsed.ToString());
			// Final step, number 25.
			_riseProgress(++tests);

			return result;
		}

		private static string ChangeToHttps(Uri uri)
		{
			UriBuilder uriBuilder = new UriBuilder(uri);
			uriBuilder.Scheme = Uri.UriSchemeHttps;
			// -1 makes UriBuilder drop the port so the https default applies, instead of carrying
			// over http's 80. A non-default port such as 8080 is kept.
			uriBuilder.Port = uri.IsDefaultPort ? -1 : uri.Port; // -1 for standard port for scheme
			return uriBuilder.ToString();
		}

		/// <summary>
		/// Test specific url address
		/// </summary>
		/// <param name="settings">ManagerSettings model</param>
		/// <param name="key">Url Api key name</param>
		/// <param name="collection">list of urls</param>
		/// <param name="testNumber"></param>
		/// <returns>UrlTestResult</returns>
		private UrlTestResult Test(ManagerSettingsModel settings, string key, MyConfigInstanceCollection collection, int testNumber)
		{
			// The key names come from Start, and the lookup of each key in the collection is
			// delegated to the helper.
			var url = _diagnosticHelper.Get(key, collection);
			var urlResult = new UrlTestResult(url.Url);
			urlResult.Text = url.Text;
			urlResult.Code = _diagnosticHelper.UrlTest(settings.Url + url.Url, settings.Proxy);
			// Progress is only raised below TotalTests; Start's numbers 4 to 24 all pass this
			// check.
			if (testNumber < TotalTests)
			{
				_riseProgress(testNumber);
			}
			return urlResult;
		}
	}
}
