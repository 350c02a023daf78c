// Client for the clearing-house web service (a SOAP 1.1 proxy in the form a web reference
// generates), with only the calls Program makes. Its URL is the setting
// ITSSubmitter_WebReference_ITSWS (App.config).
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace ITSSubmitter.ITSWS
{
	[DesignerCategory("code")]
	[WebServiceBinding(Name = "ITSWSSoap", Namespace = ITSWS.ServiceNamespace)]
	public partial class ITSWS : SoapHttpClientProtocol
	{
		public const string ServiceNamespace = "http://tempuri.org/";

		public ITSWS()
		{
			// The URL is read once, here. Setting Url on an instance afterwards points that proxy
			// at another address without touching the setting.
			this.Url = global::ITSSubmitter.Properties.Settings.Default.ITSSubmitter_WebReference_ITSWS;
		}

		/// <summary>
		/// Document/literal wrapped: the arguments travel as child elements of an element named
		/// after the method, so parameter names and order must match the service's contract.
		/// </summary>
		[SoapDocumentMethod(ServiceNamespace + "Authenticate", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public ITSReturn Authenticate(string UserID, string Password)
		{
			// Invoke blocks until the reply arrives. A SOAP fault or a transport error throws
			// instead of returning an ITSReturn.
			object[] results = this.Invoke("Authenticate", new object[] { UserID, Password });
			// The wrapped reply has one result, the first array element; the cast fails if the
			// reply does not deserialize to ITSReturn.
			return (ITSReturn)results[0];
		}

		[SoapDocumentMethod(ServiceNamespace + "ChangePassword", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public ITSReturn ChangePassword(string UserID, string Password, string NewPassword)
		{
			object[] results = this.Invoke("ChangePassword", new object[] { UserID, Password, NewPassword });
			return (ITSReturn)results[0];
		}

		[SoapDocumentMethod(ServiceNamespace + "SendRequest", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public ITSReturn SendRequest(string UserID, string Password, string MessageType, string Request)
		{
			// The object array must list the arguments in the same order as the method's
			// parameters, because Invoke maps them by position.
			object[] results = this.Invoke("SendRequest", new object[] { UserID, Password, MessageType, Request });
			return (ITSReturn)results[0];
		}

		[SoapDocumentMethod(ServiceNamespace + "PutFile", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public ITSReturn PutFile(string UserID, string Password, string MessageType, string FileData)
		{
			object[] results = this.Invoke("PutFile", new object[] { UserID, Password, MessageType, FileData });
			return (ITSReturn)results[0];
		}

		[SoapDocumentMethod(ServiceNamespace + "GetFile", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public ITSReturn GetFile(string UserID, string Password, string MessageType)
		{
			object[] results = this.Invoke("GetFile", new object[] { UserID, Password, MessageType });
			return (ITSReturn)results[0];
		}
	}

	/// <summary>What every call returns: 0 or an error code, and the reply text or base64 data.</summary>
	[XmlType(Namespace = ITSWS.ServiceNamespace)]
	public partial class ITSReturn
	{
		/// <summary>
		/// XmlSerializer writes these public fields as elements named ErrorCode and Response in the
		/// service namespace. Renaming a field breaks deserialization of replies.
		/// </summary>
		public int ErrorCode;

		public string Response;
	}
}
