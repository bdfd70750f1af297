/*
 * Holds login credentials and an authentication mode for a device, plus separate accounting-page
 * credentials that can be switched to return the device user credentials instead. It writes a
 * subset of these values into a Hashtable under the key constants declared below.
 */
using System;
using System.Collections;

namespace Fenvevo.Core.Adaptors
{
	public class LoginParams
	{
		public LoginParams()
		{
		}

		public LoginParams(Hashtable targetinfo)
		{
		}

		public String CommandCenterLogin
		{
			get { return commandCenterLogin;}
			set { commandCenterLogin = value;}
		}

		public String CommandCenterPassword
		{
			get { return commandCenterPassword;}
			set { commandCenterPassword = value;}
		}

		public String UserAccessLogin
		{
			get { return userAccessLogin;}
			set { userAccessLogin = value;}
		}

		public String UserAccessPassword
		{
			get { return userAccessPassword;}
			set { userAccessPassword = value;}
		}

		public String AuthenticationMode
		{
			get { return authenticationMode;}
			set { authenticationMode = value;}
		}

		/// <summary>
		/// Gets a value indicating whether [local authentication].
		/// </summary>
		/// <value>
		/// 	<c>true</c> if [local authentication]; otherwise, <c>false</c>.
		/// </value>

		public bool IsLocalAuthentication
		{
			// String == compares by value here. With the default mode DeviceSetting this is false
			// until AuthenticationMode is set to exactly LocalAuthentication, and the match is
			// case-sensitive.
			get { return "LocalAuthentication" == this.authenticationMode; }

		}

		/// <summary>
		/// Write-only switch read by the two accounting getters below: when true, they return the
		/// device user login and password instead of their own stored values.
		/// </summary>
		public bool IsUseDeviceUserInformation
		{
			set { this.isUseDeviceUserInformation = value; }
		}


		public String AccountAdministrationCode
		{
			get { return accountAdministrationCode; }
			set { accountAdministrationCode = value; }
		}


		private bool isUseDeviceUserInformation;

		/// <summary>
		/// Gets or sets the user access login for accessing the
		/// Accounting web pages
		/// </summary>
		public String UserAccessLoginForAccounting
		{
			get
			{
				if (isUseDeviceUserInformation)
				{
					return userAccessLogin;
				}
				return userAccessLoginForAccounting;
			}
			set
			{
				this.userAccessLoginForAccounting = value;
			}
		}

		/// <summary>
		/// Gets or sets the user access password for accessing the
		/// Accounting web pages
		/// </summary>
		public String UserAccessPasswordForAccounting
		{
			get
			{
				if (isUseDeviceUserInformation)
				{
					return userAccessPassword;
				}
				return userAccessPasswordForAccounting;
			}
			set
			{
				this.userAccessPasswordForAccounting = value;
			}
		}


		public Hashtable ToHashtable()
		{
			Hashtable returntable = new Hashtable();
			ToHashtable(returntable);
			return returntable;
		}

		/// <summary>
		/// Writes exactly five entries keyed by the constants below, replacing any existing values
		/// under those keys, and returns the same table. The accounting credentials and the
		/// administration code are not written.
		/// </summary>
		public Hashtable ToHashtable(Hashtable otherParams)
		{
			otherParams[COMMAND_CENTER_LOGIN] = this.commandCenterLogin;
			otherParams[COMMAND_CENTER_PASSWORD] = this.commandCenterPassword;
			otherParams[DEVICE_USER_LOGIN] = this.userAccessLogin;
			otherParams[DEVICE_USER_PASSWORD] = this.userAccessPassword;
			otherParams[AUTHENTICATION_MODE] = this.authenticationMode;

			return otherParams;
		}


		public const String COMMAND_CENTER_LOGIN = "command-center-login";
		public const String COMMAND_CENTER_PASSWORD = "command-center-password";
		public const String DEVICE_USER_LOGIN = "device-user-login";
		public const String DEVICE_USER_PASSWORD = "device-user-password";
		public const String AUTHENTICATION_MODE = "auth-mode";

		/// <summary>
		/// These initial values hold for both constructors, since neither one assigns any field.
		/// </summary>
		private String commandCenterLogin = "admin";
		private String commandCenterPassword = String.Empty;
		private String userAccessLogin = String.Empty;
		private String userAccessPassword = String.Empty;
		private String authenticationMode = "DeviceSetting";

		/// <summary>
		/// These are returned only while IsUseDeviceUserInformation is false.
		/// </summary>
		private String userAccessLoginForAccounting = String.Empty;
		private String userAccessPasswordForAccounting = String.Empty;
		private string accountAdministrationCode = String.Empty;


	}
}
