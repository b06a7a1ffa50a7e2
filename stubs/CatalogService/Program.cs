// Stand-in for the remote product-catalogue web service. It serves SOAP over HTTP on 127.0.0.1 and
// answers ItemSearch and ItemLookup from catalog.xml beside it, after checking each request's
// signing headers (AWSAccessKeyId, Timestamp, Signature = Base64 HMAC-SHA256 of operation + timestamp).
// Usage: mono CatalogService.exe PORT SECRET_KEY
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Xml;

namespace CatalogService
{
	class Program
	{
		const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
		const string ServiceNs = "http://webservices.amazon.com/AWSECommerceService/2009-03-31";
		const string SecurityNs = "http://security.amazonaws.com/doc/2007-01-01/";
		const int PageSize = 10;

		static string secretKey;
		static List<XmlElement> catalog = new List<XmlElement>();

		static void Main(string[] args)
		{
			secretKey = args[1];
			XmlDocument file = new XmlDocument();
			file.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "catalog.xml"));
			foreach (XmlElement item in file.DocumentElement.ChildNodes)
			{
				catalog.Add(item);
			}

			HttpListener listener = new HttpListener();
			listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
			listener.Start();
			Console.WriteLine("catalogue service on 127.0.0.1:" + args[0]);
			while (true)
			{
				HttpListenerContext context = listener.GetContext();
				try
				{
					Handle(context);
				}
				catch (Exception e)
				{
					Reply(context, 500, Fault("soap:Server", e.Message));
				}
			}
		}

		static void Handle(HttpListenerContext context)
		{
			XmlDocument request = new XmlDocument();
			request.Load(context.Request.InputStream);
			XmlNamespaceManager ns = new XmlNamespaceManager(request.NameTable);
			ns.AddNamespace("soap", SoapNs);
			ns.AddNamespace("aws", SecurityNs);
			ns.AddNamespace("s", ServiceNs);
			XmlElement operation = (XmlElement)request.SelectSingleNode("/soap:Envelope/soap:Body/*", ns);
			XmlNode timestamp = request.SelectSingleNode("/soap:Envelope/soap:Header/aws:Timestamp", ns);
			XmlNode signature = request.SelectSingleNode("/soap:Envelope/soap:Header/aws:Signature", ns);
			// Only the presence of AWSAccessKeyId is checked and its value is never compared; the
			// Timestamp goes only into the signature and its age is not checked, whereas the real
			// service rejects unknown keys and stale timestamps.
			if (request.SelectSingleNode("/soap:Envelope/soap:Header/aws:AWSAccessKeyId", ns) == null || timestamp == null || signature == null)
			{
				Reply(context, 500, Fault("soap:Client", "The request must contain AWSAccessKeyId, Timestamp and Signature."));
				return;
			}
			string expected;
			using (HMACSHA256 hmac = new HMACSHA256(Encoding.UTF8.GetBytes(secretKey)))
			{
				expected = Convert.ToBase64String(hmac.ComputeHash(Encoding.UTF8.GetBytes(operation.LocalName + timestamp.InnerText)));
			}
			if (expected != signature.InnerText)
			{
				Reply(context, 500, Fault("soap:Client", "The request signature does not match."));
				return;
			}

			List<XmlElement> found = new List<XmlElement>();
			XmlElement req = (XmlElement)operation.SelectSingleNode("s:Request", ns);
			if (operation.LocalName == "ItemSearch")
			{
				string searchIndex = Text(req, "s:SearchIndex", ns);
				string browseNode = Text(req, "s:BrowseNode", ns);
				string[] keywords = Text(req, "s:Keywords", ns).Split(new char[] { ' ', '\u3000' }, StringSplitOptions.RemoveEmptyEntries);
				int page = Text(req, "s:ItemPage", ns).Length > 0 ? int.Parse(Text(req, "s:ItemPage", ns)) : 1;
				List<XmlElement> matches = catalog.FindAll(item =>
					(searchIndex == "" || searchIndex == "Blended" || item.GetAttribute("searchIndex") == searchIndex)
					&& (browseNode == "" || item.GetAttribute("browseNode") == browseNode)
					&& Array.TrueForAll(keywords, k => Contains(item, "s:ItemAttributes/s:Title", k, ns) || Contains(item, "s:ItemAttributes/s:Manufacturer", k, ns)));
				for (int i = (page - 1) * PageSize; i < matches.Count && i < page * PageSize; i++)
				{
					found.Add(matches[i]);
				}
			}
			else if (operation.LocalName == "ItemLookup")
			{
				foreach (XmlNode id in req.SelectNodes("s:ItemId", ns))
				{
					XmlElement item = catalog.Find(c => Text(c, "s:ASIN", ns) == id.InnerText);
					if (item != null)
					{
						found.Add(item);
					}
				}
			}
			else
			{
				Reply(context, 500, Fault("soap:Client", "Unknown operation " + operation.LocalName));
				return;
			}

			StringBuilder body = new StringBuilder();
			// The response carries only the matching Item elements, without the Request,
			// TotalResults and TotalPages elements that the real service puts inside Items.
			body.Append("<").Append(operation.LocalName).Append("Response xmlns=\"").Append(ServiceNs).Append("\"><Items>");
			foreach (XmlElement item in found)
			{
				XmlElement copy = (XmlElement)item.Clone();
				copy.RemoveAllAttributes();
				body.Append(copy.OuterXml);
			}
			body.Append("</Items></").Append(operation.LocalName).Append("Response>");
			Reply(context, 200, body.ToString());
		}

		static string Text(XmlElement element, string path, XmlNamespaceManager ns)
		{
			XmlNode node = element.SelectSingleNode(path, ns);
			return node != null ? node.InnerText : "";
		}

		static bool Contains(XmlElement item, string path, string keyword, XmlNamespaceManager ns)
		{
			return Text(item, path, ns).IndexOf(keyword, StringComparison.OrdinalIgnoreCase) >= 0;
		}

		static string Fault(string code, string text)
		{
			return "<soap:Fault xmlns:soap=\"" + SoapNs + "\"><faultcode>" + code + "</faultcode><faultstring>" + System.Security.SecurityElement.Escape(text) + "</faultstring></soap:Fault>";
		}

		static void Reply(HttpListenerContext context, int status, string body)
		{
			byte[] bytes = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"" + SoapNs + "\"><soap:Body>" + body + "</soap:Body></soap:Envelope>");
			context.Response.StatusCode = status;
			context.Response.ContentType = "text/xml; charset=utf-8";
			context.Response.ContentLength64 = bytes.Length;
			context.Response.OutputStream.Write(bytes, 0, bytes.Length);
			context.Response.OutputStream.Close();
		}
	}
}
