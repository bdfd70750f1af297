using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;
using Fenvevo.Core.Adaptors.Soap;
using Fenvevo.Core.Services.Soap.AuthenticationAuthorization;

namespace Fenvevo.Core.Services.Soap.DeviceSettingManagement.UserList
{
	[GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[WebServiceBindingAttribute(Name = "UserListSoapBinding", Namespace = "http://www.devicevendor.example/ws/km-wsdl/setting/user_list")]
	public class UserListService : SoapClientService, IUserListService
	{
		public const string @namespace = "http://www.devicevendor.example/ws/km-wsdl/setting/user_list";
		private const string prefix = "ns1";

		public USERTOKEN_ENTRY UserToken { get; set; }
			
		public UserListService() : base("http://127.0.0.1:9090/ws/km-wsdl/setting/user_list")
		{
		}
		
		[SoapDocumentMethodAttribute("http://www.devicevendor.example/ws/km-wsdl/setting/user_list/get_service_inf" +
			"ormation", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("get_service_informationResponse", Namespace="http://www.devicevendor.example/ws/km-wsdl/setting/user_list")]
		public get_service_informationResponse get_service_information([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.devicevendor.example/ws/km-wsdl/setting/user_list")] get_service_informationRequest get_service_informationRequest)
		{
			SoapRequest request = new SoapRequest(prefix, "get_service_information", @namespace, UserToken.token);
			
			return (get_service_informationResponse)Invoke(request, typeof(get_service_informationResponse));
		}
		
		[SoapDocumentMethodAttribute("http://www.devicevendor.example/ws/km-wsdl/setting/user_list/add_user_inform" +
			"ation", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("add_user_informationResponse", Namespace="http://www.devicevendor.example/ws/km-wsdl/setting/user_list")]
		public add_user_informationResponse add_user_information([System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.devicevendor.example/ws/km-wsdl/setting/user_list")]
		[System.Xml.Serialization.XmlArrayItemAttribute("user_information", IsNullable=false)] USER_INFORMATION_ENTRY[] add_user_informationRequest)
		{
			SoapRequest request = new SoapRequest(prefix, "add_user_information", @namespace, UserToken.token);

			foreach (USER_INFORMATION_ENTRY userInfo in add_user_informationRequest)
				request.addParam(prefix, @namespace, "user_information", userInfo);

			return (add_user_informationResponse)Invoke(request, typeof(add_user_informationResponse));
		}
		
		[SoapDocumentMethodAttribute("http://www.devicevendor.example/ws/km-wsdl/setting/user_list/update_user_info" +
			"rmation", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("update_user_informationResponse", Namespace="http://www.devicevendor.example/ws/km-wsdl/setting/user_list")]
		public update_user_informationResponse update_user_information([System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.devicevendor.example/ws/km-wsdl/setting/user_list")]
		[System.Xml.Serialization.XmlArrayItemAttribute("user_information", IsNullable=false)] USER_INFORMATION_ENTRY[] update_user_informationRequest)
		{
			SoapRequest request = new SoapRequest(prefix, "update_user_information", @namespace, UserToken.token);

			foreach (USER_INFORMATION_ENTRY userInfo in update_user_informationRequest)
				request.addParam(prefix, @namespace, "user_information", userInfo);

			return (update_user_informationResponse)Invoke(request, typeof(update_user_informationResponse));
		}
		
		[SoapDocumentMethodAttribute("http://www.devicevendor.example/ws/km-wsdl/setting/user_list/delete_user_inf" +
			"ormation", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("delete_user_informationResponse", Namespace="http://www.devicevendor.example/ws/km-wsdl/setting/user_list")]
		public delete_user_informationResponse delete_user_information([System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.devicevendor.example/ws/km-wsdl/setting/user_list")]
		[System.Xml.Serialization.XmlArrayItemAttribute("id", IsNullable=false)] int[] delete_user_informationRequest)
		{
			SoapRequest request = new SoapRequest(prefix, "delete_user_information", @namespace, UserToken.token);

			foreach (int userInfo in delete_user_informationRequest)
				request.addParam(prefix, @namespace, "id", userInfo);

			return (delete_user_informationResponse)Invoke(request, typeof(delete_user_informationResponse));
		}
		
		[SoapDocumentMethodAttribute("http://www.devicevendor.example/ws/km-wsdl/setting/user_list/search_user_inf" +
			"ormation_by_login_user_name", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("search_user_information_by_login_user_nameResponse", Namespace="http://www.devicevendor.example/ws/km-wsdl/setting/user_list")]
		public search_user_information_by_login_user_nameResponse search_user_information_by_login_user_name([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.devicevendor.example/ws/km-wsdl/setting/user_list")] search_user_information_by_login_user_nameRequest search_user_information_by_login_user_nameRequest)
		{
			SoapRequest request = new SoapRequest(prefix, "search_user_information_by_login_user_name", @namespace, UserToken.token);
			request.addParam(prefix, @namespace, "login_user_name", search_user_information_by_login_user_nameRequest.login_user_name);

			return (search_user_information_by_login_user_nameResponse)Invoke(request, typeof(search_user_information_by_login_user_nameResponse));
		}
		
		[SoapDocumentMethodAttribute("http://www.devicevendor.example/ws/km-wsdl/setting/user_list/search_user_inf" +
			"ormation_by_user_name", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("search_user_information_by_user_nameResponse", Namespace="http://www.devicevendor.example/ws/km-wsdl/setting/user_list")]
		public search_user_information_by_user_nameResponse search_user_information_by_user_name([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.devicevendor.example/ws/km-wsdl/setting/user_list")] search_user_information_by_user_nameRequest search_user_information_by_user_nameRequest)
		{
			SoapRequest request = new SoapRequest(prefix, "search_user_information_by_user_name", @namespace, UserToken.token);
			request.addParam(prefix, @namespace, "user_name", search_user_information_by_user_nameRequest.user_name);

			return (search_user_information_by_user_nameResponse)Invoke(request, typeof(search_user_information_by_user_nameResponse));
		}
		
		[SoapDocumentMethodAttribute("http://www.devicevendor.example/ws/km-wsdl/setting/user_list/get_user_inform" +
			"ation_count", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("get_user_information_countResponse", Namespace="http://www.devicevendor.example/ws/km-wsdl/setting/user_list")]
		public get_user_information_countResponse get_user_information_count([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.devicevendor.example/ws/km-wsdl/setting/user_list")] get_user_information_countRequest get_user_information_countRequest)
		{
			SoapRequest request = new SoapRequest(prefix, "get_user_information_count", @namespace, UserToken.token);
			
			return (get_user_information_countResponse)Invoke(request, typeof(get_user_information_countResponse));
		}
		
		[SoapDocumentMethodAttribute("http://www.devicevendor.example/ws/km-wsdl/setting/user_list/create_user_inf" +
			"ormation_enumeration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("create_user_information_enumerationResponse", Namespace="http://www.devicevendor.example/ws/km-wsdl/setting/user_list")]
		public create_user_information_enumerationResponse create_user_information_enumeration([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.devicevendor.example/ws/km-wsdl/setting/user_list")] create_user_information_enumerationRequest create_user_information_enumerationRequest)
		{
			SoapRequest request = new SoapRequest(prefix, "create_user_information_enumeration", @namespace, UserToken.token);
			request.addParam(prefix, @namespace, "number", create_user_information_enumerationRequest.number);

			return (create_user_information_enumerationResponse)Invoke(request, typeof(create_user_information_enumerationResponse));
		}
		
		[SoapDocumentMethodAttribute("http://www.devicevendor.example/ws/km-wsdl/setting/user_list/get_user_inform" +
			"ation_list", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("get_user_information_listResponse", Namespace="http://www.devicevendor.example/ws/km-wsdl/setting/user_list")]
		public get_user_information_listResponse get_user_information_list([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.devicevendor.example/ws/km-wsdl/setting/user_list")] get_user_information_listRequest get_user_information_listRequest)
		{
			SoapRequest request = new SoapRequest(prefix, "get_user_information_list", @namespace, UserToken.token);
			request.addParam(prefix, @namespace, "enumeration", get_user_information_listRequest.enumeration);

			return (get_user_information_listResponse)Invoke(request, typeof(get_user_information_listResponse));
		}
		
		[SoapDocumentMethodAttribute("http://www.devicevendor.example/ws/km-wsdl/setting/user_list/destroy_user_in" +
			"formation_enumeration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("destroy_user_information_enumerationResponse", Namespace="http://www.devicevendor.example/ws/km-wsdl/setting/user_list")]
		public destroy_user_information_enumerationResponse destroy_user_information_enumeration([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.devicevendor.example/ws/km-wsdl/setting/user_list")] destroy_user_information_enumerationRequest destroy_user_information_enumerationRequest)
		{
			SoapRequest request = new SoapRequest(prefix, "destroy_user_information_enumeration", @namespace, UserToken.token);
			request.addParam(prefix, @namespace, "enumeration", destroy_user_information_enumerationRequest.enumeration);

			return (destroy_user_information_enumerationResponse)Invoke(request, typeof(destroy_user_information_enumerationResponse));
		}
		
		[SoapDocumentMethodAttribute("http://www.devicevendor.example/ws/km-wsdl/setting/user_list/set_panel_shor" +
			"tcut_setting", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("set_panel_shortcut_settingResponse", Namespace="http://www.devicevendor.example/ws/km-wsdl/setting/user_list")]
		public set_panel_shortcut_settingResponse set_panel_shortcut_setting([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.devicevendor.example/ws/km-wsdl/setting/user_list")] set_panel_shortcut_settingRequest set_panel_shortcut_settingRequest)
		{
			SoapRequest request = new SoapRequest(prefix, "set_panel_shortcut_setting", @namespace, UserToken.token);
			request.addParam(prefix, @namespace, "login_user_name", set_panel_shortcut_settingRequest.login_user_name);
			request.addParam(prefix, @namespace, "machine_code", set_panel_shortcut_settingRequest.machine_code);
			request.addParam(prefix, @namespace, "shortcut_setting", set_panel_shortcut_settingRequest.shortcut_setting);

			return (set_panel_shortcut_settingResponse)Invoke(request, typeof(set_panel_shortcut_settingResponse));
		}
		
		[SoapDocumentMethodAttribute("http://www.devicevendor.example/ws/km-wsdl/setting/user_list/get_panel_short" +
			"cut_setting", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("get_panel_shortcut_settingResponse", Namespace="http://www.devicevendor.example/ws/km-wsdl/setting/user_list")]
		public get_panel_shortcut_settingResponse get_panel_shortcut_setting([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.devicevendor.example/ws/km-wsdl/setting/user_list")] get_panel_shortcut_settingRequest get_panel_shortcut_settingRequest)
		{
			SoapRequest request = new SoapRequest(prefix, "get_panel_shortcut_setting", @namespace, UserToken.token);
			request.addParam(prefix, @namespace, "login_user_name", get_panel_shortcut_settingRequest.login_user_name);

			return (get_panel_shortcut_settingResponse)Invoke(request, typeof(get_panel_shortcut_settingResponse));
		}
		
		[SoapDocumentMethodAttribute("http://www.devicevendor.example/ws/km-wsdl/setting/user_list/update_passwor" +
			"d", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("update_passwordResponse", Namespace="http://www.devicevendor.example/ws/km-wsdl/setting/user_list")]
		public update_passwordResponse update_password([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.devicevendor.example/ws/km-wsdl/setting/user_list")] update_passwordRequest update_passwordRequest)
		{
			SoapRequest request = new SoapRequest(prefix, "update_password", @namespace, UserToken.token);
			request.addParam(prefix, @namespace, "current_password", update_passwordRequest.current_password);
			request.addParam(prefix, @namespace, "new_password", update_passwordRequest.new_password);

			return (update_passwordResponse)Invoke(request, typeof(update_passwordResponse));
		}
		
		[SoapDocumentMethodAttribute("http://www.devicevendor.example/ws/km-wsdl/setting/user_list/unlock_account" +
			"", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("unlock_accountResponse", Namespace="http://www.devicevendor.example/ws/km-wsdl/setting/user_list")]
		public unlock_accountResponse unlock_account([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.devicevendor.example/ws/km-wsdl/setting/user_list")] unlock_accountRequest unlock_accountRequest)
		{
			SoapRequest request = new SoapRequest(prefix, "unlock_account", @namespace, UserToken.token);
			request.addParam(prefix, @namespace, "login_user_name", unlock_accountRequest.login_user_name);

			return (unlock_accountResponse)Invoke(request, typeof(unlock_accountResponse));
		}

		int IUserListService.Timeout
		{			
			get{
				return this.Timeout;
			}
			set
			{
				this.Timeout = value;
			}
		}
		
		string IUserListService.Url
		{
			get 
			{
				return this.Url;
			}
			set
			{
				this.Url = value;
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.devicevendor.example/ws/km-wsdl/setting/user_list")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.devicevendor.example/ws/km-wsdl/setting/user_list", IsNullable=false)]
	public class get_service_informationRequest {
	}
}
