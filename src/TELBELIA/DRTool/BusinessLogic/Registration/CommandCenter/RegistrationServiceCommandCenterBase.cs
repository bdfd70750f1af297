/*
 * Logs in to a device's embedded web interface over HTTPS or HTTP, then posts proxy settings to it
 * through form CGI endpoints. Initialize checks credentials and reachability and runs
 * CheckLoginDevice, which tries several login types through LoginViaPost. Each login is a form
 * post whose outcome is read from the ETag header and a "level" cookie. The scheme, base URL and
 * cookie container from the login are kept in fields, so SetProxySettings relies on a successful
 * Initialize to post within the same session. The IsCcrx flag selects the login URL, form fields
 * and success page throughout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using TELBELIA.DRTool.BusinessLogic.Registration.CommandCenter.Exceptions;
using TELBELIA.DRTool.BusinessLogic.Registration.CommandCenter.Models;
using TELBELIA.DRTool.BusinessLogic.Registration.CommandCenter.Models.Enums;
using TELBELIA.DRTool.BusinessLogic.TestConnection;
using TELBELIA.DRTool.Common;
using TELBELIA.DRTool.Domain;
using TELBELIA.DRTool.Domain.Discovery;
using TELBELIA.DRTool.Domain.Settings;
using Fenvevo.Core.Security.Protection;

namespace TELBELIA.DRTool.BusinessLogic.Registration.CommandCenter
{
    public class RegistrationServiceCommandCenterBase : RegistrationServiceBase
    {
        #region Fields

        /// <summary>
        /// Replaced with a fresh container at the start of every CheckLoginDevice, so it holds only
        /// the cookies of the last login attempt; SetProxySettings posts with it to reuse that
        /// session.
        /// </summary>
        protected CookieContainer _cookieContainer;

        /// <summary>
        /// Both are set by Initialize before each login attempt; after a successful Initialize they
        /// describe the scheme and address that accepted the login.
        /// </summary>
        protected bool _useHttps;
        protected string _baseUrl;

        /// <summary>
        /// Alternative proxy-setting endpoints, tried in array order by SetProxySettings. Each
        /// entry holds a name, the CGI path posted to, the OK and error pages, a list of argument
        /// names and, for the second entry only, fixed extra form fields.
        /// </summary>
        private static readonly ProxyCommandCenterModel[] _proxySetCgi = new ProxyCommandCenterModel[] 
        {     
            new ProxyCommandCenterModel("setGeneralNetwork", 
                                        "/basic/set.cgi", 
                                        "/basic/BasicApply.htm", 
                                        "/basic/BasicError.htm", 
                                        new[] { "arg22", "arg16", "arg17", "arg18" }, 
                                        null),

            new ProxyCommandCenterModel("setGeneralNetworkSettings", 
                                        "/nwkset/genset/set.cgi",
                                        "/nwkset/genset/MngSet_Rslt.htm",
                                        "/nwkset/genset/MngSet_Err.htm",
                                        new[] { "arg02_Proxy", "arg04_ProxyServerHttp", "arg05_ProxyHttpPortNum", "arg03_ProxyServerPro" }, 
                                        new List<PostDataParam>{    new PostDataParam("arg01_lanIntrfce", "0"),
                                                                    new PostDataParam("currenthtmfile", "/nwkset/genset/NwkSet_GenSet_GenSet.htm"),
                                                                    new PostDataParam("submit001", "Submit")})
        };

        #endregion Fields

        #region Constructors and destructor

        public RegistrationServiceCommandCenterBase(DiscoveredDeviceModel device, ManagerSettingsModel managerSettings, ManagerSettingsModel managerSettingsUnregistration, bool isCcrx)
            : base(device, managerSettings, managerSettingsUnregistration, isCcrx)
        {
            
        }

        #endregion Constructors and destructor

        #region Methods

        public DetailedStatusEnum Initialize()
        {
            // Rejects only when both the command center password and the device login are blank;
            // either one alone lets the login attempts go ahead.
            if (string.IsNullOrWhiteSpace(Device.DiscoveryParams.CommandCenterPassword) &&
                string.IsNullOrWhiteSpace(Device.DiscoveryParams.DeviceLogin))
            {
                return DetailedStatusEnum.InvalidUsernameAndPassword;
            }

            // An unreachable device is reported before any HTTP request is made.
            if (!DiagnosticHelper.IsUrlPingable(Device.IpAddress))
            {
                return DetailedStatusEnum.DeviceNotFound;
            }

            DevicePropertiesHelper.WakeupDevice(Device.IpAddress, Device.AbsoluteModelName);

            // HTTPS is tried first. Any exception from that attempt, including an authentication
            // failure, leads to a second full attempt over plain HTTP. Only when both throw is
            // AuthenticationFailed returned, whatever the actual cause.
            try
            {
                Logger.Log.Debug($"RegistrationServiceCommandCenter.Initialize() try login with https");
                _useHttps = true;
                _baseUrl = GetBaseUrl(_useHttps, Device.IpAddress);

                CheckLoginDevice();
            }
            catch (Exception e)
            {
                Logger.Log.DebugFormat("RegistrationServiceCommandCenter.Initialize() try login with https failed {0}", e.ToString());

                try
                {
                    Logger.Log.Debug($"RegistrationServiceCommandCenter.Initialize() try login with http");
                    _useHttps = false;
                    _baseUrl = GetBaseUrl(_useHttps, Device.IpAddress);

                    CheckLoginDevice();
                }
                catch (Exception ex)
                {
                    Logger.Log.DebugFormat("RegistrationServiceCommandCenter.Initialize() try login with http failed {0}", ex);
                    return DetailedStatusEnum.AuthenticationFailed;
                }
            }

            // A successful login is reported as AlreadyRegistered; SetProxySettings checks for
            // exactly this value before going on.
            return DetailedStatusEnum.AlreadyRegistered;
        }

        public DetailedStatusEnum SetProxySettings()
        {
            Logger.Log.DebugFormat("Start set proxy on command center. Device - {0}. Proxy - {1}", Device, ManagerSettings.Proxy);

            // Runs a fresh login, which also fills _baseUrl, _useHttps and _cookieContainer used
            // by the posts below.
            DetailedStatusEnum registrationResult = Initialize();
            if (registrationResult != DetailedStatusEnum.AlreadyRegistered)
            {
                Logger.Log.ErrorFormat("Couldn't login device via CCRX during set proxy settings. Device - {0}. Proxy - {1}", Device, ManagerSettings.Proxy);
                return registrationResult;
            }

            // Fallback base URL built from the device address and the scheme chosen by Initialize,
            // used if _baseUrl is empty.
            if (string.IsNullOrEmpty(_baseUrl))
                _baseUrl = (_useHttps ? "https://" : "http://") + WrapIpAddrForHttp(Device.IpAddress);

            // An exception from one entry is logged and the next entry is tried. The first
            // response whose ETag contains that entry's OK page returns Success; if no entry gets
            // one, the method reports CoudntSetProxySettingsOnHost.
            foreach (var cgi in _proxySetCgi)
            {
                try
                {
                    var url = _baseUrl + cgi.SetUrl;
                    PostData postData = cgi.CreatePostData(ManagerSettings.Proxy);

                    if (HttpRequestHelper.Post(url, postData, _cookieContainer).Headers["ETag"].Contains(cgi.OkFileHtm))
                        return DetailedStatusEnum.Success;
                }
                catch (Exception exc)
                {
                    Logger.Log.ErrorFormat("Couldn't set settings on command center. Exception - {0}", exc);
                }
            }

            Logger.Log.DebugFormat("Set proxy on command center. Device - {0}. Result - {1}", Device, DetailedStatusEnum.CoudntSetProxySettingsOnHost);
            return DetailedStatusEnum.CoudntSetProxySettingsOnHost;
        }

        protected static string GetBaseUrl(bool useSsl, string deviceIp)
        {
            string baseAddress;

            if (IPAddress.TryParse(deviceIp, out var ipAddress))
            {
                if (ipAddress.AddressFamily == System.Net.Sockets.AddressFamily.InterNetworkV6)
                {
                    // IPv6
                    baseAddress = (useSsl ? "https://" : "http://") + "[" + deviceIp + "]";
                }
                else
                {
                    // IPv4 или другой формат
                    baseAddress = (useSsl ? "https://" : "http://") + deviceIp;
                }
            }
            else
            {
                // host name?
                baseAddress = (useSsl ? "https://" : "http://") + deviceIp;
            }


            Logger.Log.InfoFormat(
                "RegistrationServiceCommandCenter.GetBaseUrl Generated base URL: {0}", baseAddress
            );

            try
            {
                // Разрешение хоста
                System.Net.IPAddress[] ipAddresses = System.Net.Dns.GetHostAddresses(deviceIp);

                if (ipAddresses != null && ipAddresses.Length > 0)
                {
                    System.Net.IPAddress resolvedIp = ipAddresses[0];
                    Logger.Log.DebugFormat(
                        "RegistrationServiceCommandCenter.GetBaseUrl() address resolved = {0}",
                        resolvedIp
                    );

                    // Обновляем базовый построенный URL разрешённым IP
                    if (resolvedIp.AddressFamily == System.Net.Sockets.AddressFamily.InterNetworkV6)
                    {
                        baseAddress = (useSsl ? "https://" : "http://") + "[" + resolvedIp + "]";
                        Logger.Log.Info("Resolved base IPv6 URL: " + baseAddress);
                    }
                    else
                    {
                        baseAddress = (useSsl ? "https://" : "http://") + resolvedIp;
                        Logger.Log.Info("Resolved base IPv4 URL: " + baseAddress);
                    }
                }
            }
            catch(Exception e)
            {
                Logger.Log.ErrorFormat(
                    "RegistrationServiceCommandCenter.GetBaseUrl Exception while resolving {0}", e
                );
            }

            return baseAddress;
        }

        /// <summary>
        /// Looks for a login type that gives administrator access, returning normally on success
        /// and throwing RegistrationControllerException otherwise. Order: local user; if that gives
        /// User, local in Off mode; then network user; then, for non-CCRX devices only, an empty
        /// user name with the command center password in Off mode. A User result at the Off or
        /// network step stops with AuthenticationError, while Guest or NonAuthorized moves on to
        /// the next step.
        /// </summary>
        private void CheckLoginDevice()
        {
            Logger.Log.Debug("RegistrationServiceCommandCenter.CheckLoginDevice() starting... ");
            // A new container per call keeps cookies from an earlier scheme or failed attempt out
            // of this login.
            _cookieContainer = new CookieContainer();

            Logger.Log.Debug("RegistrationServiceCommandCenter.CheckLoginDevice() trying to login as local user...");
            // To determining what type of login we must use: as local user or as network user, we will try to log on as local
            AccessLevel accessLevel = LoginViaPost(_baseUrl, Device.DiscoveryParams.DeviceLogin, Device.DiscoveryParams.DevicePass, LoginType.Local);
            Logger.Log.Debug("RegistrationServiceCommandCenter.CheckLoginDevice() login as local user result = " + accessLevel);

            if (accessLevel == AccessLevel.Administrator) //we can login like local user
                return;
            if (accessLevel == AccessLevel.User)
            {
				Logger.Log.Debug("RegistrationServiceCommandCenter.CheckLoginDevice() trying to login as _mode_off...");
                accessLevel = LoginViaPost(_baseUrl, Device.DiscoveryParams.DeviceLogin, Device.DiscoveryParams.DevicePass, LoginType.Off);
                Logger.Log.Debug("RegistrationServiceCommandCenter.CheckLoginDevice() login as _mode_off result = " + accessLevel);

                if (accessLevel == AccessLevel.Administrator)	//we can login like local user with _mode_off 
                    return;
                if (accessLevel == AccessLevel.User)
                    throw new RegistrationControllerException(Reason.AuthenticationError);
            }

            //local user failed, try login like network user
            Logger.Log.Debug("RegistrationServiceCommandCenter.CheckLoginDevice() trying to login as netwrok user...");
            accessLevel = LoginViaPost(_baseUrl, Device.DiscoveryParams.DeviceLogin, Device.DiscoveryParams.DevicePass, LoginType.Network);
            Logger.Log.Debug("RegistrationServiceCommandCenter.CheckLoginDevice() login as netwrok user result = " + accessLevel);
            if (accessLevel == AccessLevel.Administrator)
                return;
            if (accessLevel == AccessLevel.User)
                throw new RegistrationControllerException(Reason.AuthenticationError);

            //network user failed. Try login Like command center admin (only for CC)
            if (!IsCcrx) //CCRX OpMode does not use command center admin login
            {
                Logger.Log.Debug("RegistrationServiceCommandCenter.CheckLoginDevice() trying to login as command center admin...");
                accessLevel =  LoginViaPost(_baseUrl, string.Empty, Device.DiscoveryParams.CommandCenterPassword, LoginType.Off);
                Logger.Log.Debug("RegistrationServiceCommandCenter.CheckLoginDevice() login as command center admin result = " + accessLevel);

                if (accessLevel == AccessLevel.Administrator)
                    return;
            }
            
            // accessLevel here holds the last attempt's result: the command center admin step on
            // CC devices, the network step on CCRX. NonAuthorized maps to AuthenticationError;
            // Guest, meaning the OK page never came back, maps to UnknownError.
            if (accessLevel == AccessLevel.NonAuthorized)
                throw new RegistrationControllerException(Reason.AuthenticationError);
            throw new RegistrationControllerException(Reason.UnknownError);
        }

        protected string GetLoginUrl(string url)
        {
            if (IsCcrx)
            {
                if (!url.EndsWith("startwlm/login.cgi"))
                    url += url[url.Length - 1] == '/' ? "startwlm/login.cgi" : "/startwlm/login.cgi";
            }
            else
            {
                if (!url.EndsWith("start/login.cgi"))
                    url += url[url.Length - 1] == '/' ? "start/login.cgi" : "/start/login.cgi";
            }

            return url;
        }

        /// <summary>
        /// Login form for non-CCRX devices. Local sends arg03_LoginType "1"; Network sends
        /// arg03_LoginType "2" plus arg04_LoginType "1"; any other type sends an empty
        /// arg03_LoginType. The user name and password params also carry a masked form of each
        /// value.
        /// </summary>
        private PostData GetCCLoginParams(string login, string password, LoginType loginType, string okFile)
        {
            var loginParams = new PostData();
            loginParams.Params.Add(new PostDataParam("okhtmfile", okFile));
            loginParams.Params.Add(new PostDataParam("failhtmfile", "/start/StartAccessDenied.htm"));
            loginParams.Params.Add(new PostDataParam("func", "authLogin"));

            loginParams.Params.Add(new PostDataParam("arg01_UserName", login, LogProtector.MaskName(login)));
            loginParams.Params.Add(new PostDataParam("arg02_Password", password, _passwordProtector.Protect(password)));
            if (loginType == LoginType.Local)
                loginParams.Params.Add(new PostDataParam("arg03_LoginType", "1"));
            else if (loginType == LoginType.Network)
            {
                loginParams.Params.Add(new PostDataParam("arg04_LoginType", "1"));
                loginParams.Params.Add(new PostDataParam("arg03_LoginType", "2"));
            }
            else
                loginParams.Params.Add(new PostDataParam("arg03_LoginType", String.Empty));
            loginParams.Params.Add(new PostDataParam("submit001", "OK"));
            loginParams.Params.Add(new PostDataParam("language", "../eng/index.htm"));

            return loginParams;
        }

        /// <summary>
        /// Login form for CCRX devices, where arg03_LoginType is "2" for Network, "_mode_off" for
        /// Off and "1" otherwise. failhtmfile equals okFile, so the response page alone does not
        /// show success, which is why LoginViaPost also checks the level cookie on CCRX.
        /// </summary>
        private PostData GetCCRXLoginParams(string login, string password, LoginType loginType, string okFile)
        {
            var loginParams = new PostData();
            loginParams.Params.Add(new PostDataParam("okhtmfile", okFile));
            loginParams.Params.Add(new PostDataParam("failhtmfile", okFile));
            loginParams.Params.Add(new PostDataParam("func", "authLogin"));
            loginParams.Params.Add(new PostDataParam("arg01_UserName", login, LogProtector.MaskName(login)));
            loginParams.Params.Add(new PostDataParam("arg02_Password", password, _passwordProtector.Protect(password)));
            loginParams.Params.Add(new PostDataParam("arg03_LoginType", (loginType == LoginType.Network) ? "2" : ((loginType == LoginType.Off) ? "_mode_off" : "1")));
            loginParams.Params.Add(new PostDataParam("arg04_LoginFrom", "_wlm_login"));
            loginParams.Params.Add(new PostDataParam("arg05_AccountId", String.Empty));
            loginParams.Params.Add(new PostDataParam("arg06_DomainName", String.Empty));

            return loginParams;
        }

        /// <summary>
        /// Posts the login form to the device-specific login URL and maps the response to an
        /// AccessLevel. Failures are thrown as RegistrationControllerException rather than
        /// returned.
        /// </summary>
        private AccessLevel LoginViaPost(string url, string login, string password, LoginType loginType)
        {
            Logger.Log.DebugFormat("RegistrationServiceCommandCenter.LoginViaPOST() starting... url=<{0}> loginType=<{1}>", url, loginType);

            try
            {
                string okFile;
                PostData loginParams;

                if (IsCcrx)
                {
                    okFile = "/startwlm/Start_Wlm.htm";
                    loginParams = GetCCRXLoginParams(login, password, loginType, okFile);
                }
                else
                {
                    okFile = "/eng/index.htm";
                    loginParams = GetCCLoginParams(login, password, loginType, okFile);
                }

                url = GetLoginUrl(url);

                try
                {
                    var loginResult = HttpRequestHelper.Post(url, loginParams, _cookieContainer);

                    var cookie = loginResult.Cookies.OfType<Cookie>().FirstOrDefault(c => c.Name == "level");
                    string levelCookie = cookie != null ? cookie.Value : "";

                    // On CCRX a failed login also lands on okFile, so reaching it without a level
                    // cookie means NonAuthorized.
                    if (IsCcrx && loginResult.Headers["ETAG"].Contains(okFile) && (levelCookie == string.Empty))
                    {
                        return AccessLevel.NonAuthorized;
                    }

                    // An ETag without okFile gives Guest. Otherwise level "1" or "3" gives
                    // Administrator, "2" gives User, and any other value, including no cookie,
                    // gives NonAuthorized. For example, a CC response whose ETag contains
                    // "/eng/index.htm" with level=2 yields User.
                    var accessLevel = !loginResult.Headers["ETAG"].Contains(okFile) ? AccessLevel.Guest : levelCookie == "1" ? AccessLevel.Administrator :
                                        levelCookie == "2" ? AccessLevel.User : levelCookie == "3" ? AccessLevel.Administrator : AccessLevel.NonAuthorized;

                    Logger.Log.Debug("RegistrationServiceCommandCenter.LoginViaPOST() ended. Returning result = " + accessLevel);

                    return accessLevel;
                }
                catch (WebException ex)
                {
                    Logger.Log.Debug("RegistrationServiceCommandCenter.LoginViaPOST() Exception (1) ", ex);
                    if (ex.Status == WebExceptionStatus.Timeout || ex.Status == WebExceptionStatus.ConnectFailure)
                        throw new RegistrationControllerException(Reason.ConnectionError, string.Empty, ex);
                    else if (ex.Status == WebExceptionStatus.ProtocolError && !url.Contains("https://"))
                    {
                        Logger.Log.Debug("RegistrationServiceCommandCenter.LoginViaPOST() trying to login again using HTTPS protocol");
                        return LoginViaPost(url.Replace("http://", "https://"), login, password, loginType);
                    }
                    else
                        throw new RegistrationControllerException(Reason.UnknownError, string.Empty, ex);
                }
            }
            catch (RegistrationControllerException ex)
            {
                // Exceptions already mapped by the inner catch, or thrown by the HTTPS retry, pass
                // through unchanged and keep their Reason.
                Logger.Log.Debug("RegistrationServiceCommandCenter.LoginViaPOST() Exception (2) ", ex);
                throw;
            }
            catch (WebException ex)
            {
                Logger.Log.Debug("RegistrationServiceCommandCenter.LoginViaPOST() Exception (3) ", ex);
                // WebExceptions reaching this point get the same timeout and connection mapping as
                // the inner catch, but no HTTPS retry.
                if (ex.Status == WebExceptionStatus.Timeout || ex.Status == WebExceptionStatus.ConnectFailure)
                    throw new RegistrationControllerException(Reason.ConnectionError, string.Empty, ex);

                throw new RegistrationControllerException(Reason.UnknownError, string.Empty, ex);
            }
            catch (Exception ex)
            {
                // Any other exception is wrapped as UnknownError.
                Logger.Log.Debug("RegistrationServiceCommandCenter.LoginViaPOST() Exception (4) ", ex);
                throw new RegistrationControllerException(Reason.UnknownError, string.Empty, ex);
            }
        }

        #endregion Methods
    }
}
