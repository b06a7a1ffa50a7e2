// Stand-in for the client parts of WSE 3.0 (Microsoft.Web.Services3): a SOAP client whose messages pass
// through the filters of a policy. When the environment variable WSE_VIA holds a URL, messages are
// sent there instead of to Destination.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;
using Microsoft.Web.Services3.Design;

namespace Microsoft.Web.Services3
{
	public enum SoapFilterResult { Continue = 0, Terminate = 1 }

	public abstract class SoapFilter
	{
		public abstract SoapFilterResult ProcessMessage(SoapEnvelope envelope);
	}

	/// <summary>
	/// A SOAP 1.1 message as an XML document.
	/// </summary>
	public class SoapEnvelope : XmlDocument
	{
		public const string Namespace = "http://schemas.xmlsoap.org/soap/envelope/";

		public XmlElement Header
		{
			get
			{
				XmlElement header = (XmlElement)DocumentElement.SelectSingleNode("*[local-name()='Header']");
				if (header == null)
				{
					header = CreateElement("soap", "Header", Namespace);
					DocumentElement.PrependChild(header);
				}
				return header;
			}
		}

		public XmlElement Body
		{
			get { return (XmlElement)DocumentElement.SelectSingleNode("*[local-name()='Body']"); }
		}
	}

	public class WebServicesClientProtocol : SoapHttpClientProtocol
	{
		private Policy policy = new Policy();

		public Uri Destination;

		public void SetPolicy(Policy policy)
		{
			this.policy = policy;
		}

		/// <summary>
		/// Sends the one parameter of the proxy method methodName as a document/literal SOAP message
		/// and returns the response body read as the method's return type.
		/// </summary>
		protected new object[] Invoke(string methodName, object[] parameters)
		{
			// Takes the request and response element names and namespaces from the proxy method's
			// XmlElement attributes and sends only its first parameter, whereas the real class
			// builds the message from all of the method's parameters.
			MethodInfo method = GetType().GetMethod(methodName);
			ParameterInfo parameter = method.GetParameters()[0];
			XmlElementAttribute inElement = (XmlElementAttribute)Attribute.GetCustomAttribute(parameter, typeof(XmlElementAttribute));
			XmlElementAttribute outElement = (XmlElementAttribute)Attribute.GetCustomAttribute(method.ReturnParameter, typeof(XmlElementAttribute));
			SoapDocumentMethodAttribute soapMethod = (SoapDocumentMethodAttribute)Attribute.GetCustomAttribute(method, typeof(SoapDocumentMethodAttribute));

			SoapEnvelope request = new SoapEnvelope();
			request.LoadXml("<soap:Envelope xmlns:soap=\"" + SoapEnvelope.Namespace + "\"><soap:Header/><soap:Body/></soap:Envelope>");
			XmlSerializer inSerializer = new XmlSerializer(parameter.ParameterType, new XmlRootAttribute(inElement.ElementName.Length > 0 ? inElement.ElementName : parameter.Name) { Namespace = inElement.Namespace });
			XmlDocument content = new XmlDocument();
			using (XmlWriter writer = content.CreateNavigator().AppendChild())
			{
				inSerializer.Serialize(writer, parameters[0]);
			}
			request.Body.AppendChild(request.ImportNode(content.DocumentElement, true));
			foreach (PolicyAssertion assertion in policy.Assertions)
			{
				// The SoapFilterResult each filter returns is ignored, so Terminate does not stop
				// later filters or the send, unlike WSE, where Terminate ends the processing of
				// the message.
				assertion.CreateClientOutputFilter().ProcessMessage(request);
			}

			string via = Environment.GetEnvironmentVariable("WSE_VIA");
			HttpWebRequest web = (HttpWebRequest)WebRequest.Create(string.IsNullOrEmpty(via) ? Destination : new Uri(via));
			web.Method = "POST";
			web.ContentType = "text/xml; charset=utf-8";
			web.Headers.Add("SOAPAction", "\"" + (soapMethod != null ? soapMethod.Action : methodName) + "\"");
			web.Timeout = Timeout;
			byte[] body = new UTF8Encoding(false).GetBytes(request.OuterXml);
			using (Stream stream = web.GetRequestStream())
			{
				stream.Write(body, 0, body.Length);
			}

			SoapEnvelope response = new SoapEnvelope();
			try
			{
				using (WebResponse webResponse = web.GetResponse())
				{
					response.Load(webResponse.GetResponseStream());
				}
			}
			catch (WebException e)
			{
				HttpWebResponse fault = e.Response as HttpWebResponse;
				if (fault == null || fault.StatusCode != HttpStatusCode.InternalServerError)
				{
					throw;
				}
				response.Load(fault.GetResponseStream());
			}
			foreach (PolicyAssertion assertion in policy.Assertions)
			{
				assertion.CreateClientInputFilter().ProcessMessage(response);
			}

			XmlElement result = (XmlElement)response.Body.SelectSingleNode("*");
			if (result.LocalName == "Fault" && result.NamespaceURI == SoapEnvelope.Namespace)
			{
				XmlNode code = result.SelectSingleNode("faultcode");
				XmlNode text = result.SelectSingleNode("faultstring");
				throw new SoapException(text != null ? text.InnerText : "", new XmlQualifiedName(code != null ? code.InnerText : "Server"));
			}
			XmlSerializer outSerializer = new XmlSerializer(method.ReturnType, new XmlRootAttribute(outElement.ElementName) { Namespace = outElement.Namespace });
			return new object[] { outSerializer.Deserialize(new XmlNodeReader(result)) };
		}
	}
}

namespace Microsoft.Web.Services3.Design
{
	public abstract class PolicyAssertion
	{
		public abstract SoapFilter CreateClientOutputFilter();

		public abstract SoapFilter CreateClientInputFilter();
	}

	public class Policy
	{
		public List<PolicyAssertion> Assertions = new List<PolicyAssertion>();
	}
}
