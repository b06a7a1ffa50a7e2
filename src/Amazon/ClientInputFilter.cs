/*
 * Passes every SOAP envelope it is given on unchanged by returning Continue.
 */
using Microsoft.Web.Services3;


namespace Bibouroku.Amazon
{ 
    internal class ClientInputFilter : SoapFilter
    {
        public override SoapFilterResult ProcessMessage(SoapEnvelope envelope)
        {
            return SoapFilterResult.Continue;
        }
    }
}
