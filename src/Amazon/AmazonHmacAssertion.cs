/*
 * Plugs into the WSE policy pipeline so that each outgoing SOAP request carries an access key, a
 * UTC timestamp and a signature as header elements. Policy() wraps this assertion in a new Policy
 * for a client proxy. The pipeline then asks CreateClientOutputFilter for a ClientOutputFilter,
 * which holds its own references to the two credentials and signs each message in ProcessMessage.
 * Incoming messages get a ClientInputFilter.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Design;


namespace Bibouroku.Amazon
{
    /// <summary>
    /// Signs each request with the access key and an HMAC-SHA256 of the operation name and the time.
    /// </summary>
    public class AmazonHmacAssertion : PolicyAssertion
    {
        /// <summary>
        /// Namespace for the three added header elements, which are written with the prefix aws.
        /// </summary>
        private const string SECURITY_NAMESPACE = "http://security.amazonaws.com/doc/2007-01-01/";

        private string accessKeyId;
        private string secretKey;

        public AmazonHmacAssertion(string accessKeyId, string secretKey)
        {
            this.accessKeyId = accessKeyId;
            this.secretKey = secretKey;
        }

        /// <summary>
        /// Each call builds a new Policy, but all of them contain this same assertion instance.
        /// </summary>
        public Policy Policy()
        {
            Policy policy = new Policy();
            policy.Assertions.Add(this);
            return policy;
        }

        public override SoapFilter CreateClientOutputFilter()
        {
            return new ClientOutputFilter(accessKeyId, secretKey);
        }

        public override SoapFilter CreateClientInputFilter()
        {
            return new ClientInputFilter();
        }

        private class ClientOutputFilter : SoapFilter
        {
            private string accessKeyId;
            private string secretKey;

            public ClientOutputFilter(string accessKeyId, string secretKey)
            {
                this.accessKeyId = accessKeyId;
                this.secretKey = secretKey;
            }

            /// <summary>
            /// Adds AWSAccessKeyId, Timestamp and Signature to the SOAP header.
            /// </summary>
            public override SoapFilterResult ProcessMessage(SoapEnvelope envelope)
            {
                // The signed operation is the local name of the body's first child node, so a body
                // starting with <Search> is signed as "Search".
                string operation = envelope.Body.FirstChild.LocalName;
                // The time has second precision and is taken in UTC, so the literal Z suffix is
                // accurate.
                string timestamp = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ssZ");
                string signature;
                using (HMACSHA256 hmac = new HMACSHA256(Encoding.UTF8.GetBytes(secretKey)))
                {
                    // The message is the operation immediately followed by the timestamp, with no
                    // separator. The key is the UTF-8 bytes of the secret, and the 32-byte HMAC
                    // becomes a 44-character Base64 string.
                    signature = Convert.ToBase64String(hmac.ComputeHash(Encoding.UTF8.GetBytes(operation + timestamp)));
                }
                // The timestamp sent is the same string that was signed, so the receiver can
                // recompute the signature from the headers.
                AddHeader(envelope, "AWSAccessKeyId", accessKeyId);
                AddHeader(envelope, "Timestamp", timestamp);
                AddHeader(envelope, "Signature", signature);
                // Continue lets the remaining filters and the send go ahead.
                return SoapFilterResult.Continue;
            }

            private static void AddHeader(SoapEnvelope envelope, string name, string value)
            {
                XmlElement element = envelope.CreateElement("aws", name, SECURITY_NAMESPACE);
                element.InnerText = value;
                envelope.Header.AppendChild(element);
            }
        }
    }
}
