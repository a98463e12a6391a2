// Stand-in for Microsoft Web Services Enhancements 2.0 (Microsoft.Web.Services2, not on NuGet): the client protocol
// with its Pipeline of input and output filters, which work on a SOAP envelope.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Xml;

namespace Microsoft.Web.Services2
{
    /// <summary>A SOAP message: an XML document with an Envelope and its Body.</summary>
    public class SoapEnvelope : XmlDocument
    {
        public const string Namespace = "http://schemas.xmlsoap.org/soap/envelope/";

        public SoapEnvelope()
        {
            XmlElement envelope = CreateElement("soap", "Envelope", Namespace);
            AppendChild(envelope);
            envelope.AppendChild(CreateElement("soap", "Body", Namespace));
        }

        public XmlElement Body { get { return (XmlElement)DocumentElement.GetElementsByTagName("Body", Namespace)[0]; } }
    }

    public abstract class SoapInputFilter
    {
        public abstract void ProcessMessage(SoapEnvelope envelope);
    }

    public abstract class SoapOutputFilter
    {
        public abstract void ProcessMessage(SoapEnvelope envelope);
    }

    public class SoapInputFilterCollection : Collection<SoapInputFilter> { }

    public class SoapOutputFilterCollection : Collection<SoapOutputFilter> { }

    public class Pipeline
    {
        private readonly SoapInputFilterCollection inputFilters = new SoapInputFilterCollection();
        private readonly SoapOutputFilterCollection outputFilters = new SoapOutputFilterCollection();
        public SoapInputFilterCollection InputFilters { get { return inputFilters; } }
        public SoapOutputFilterCollection OutputFilters { get { return outputFilters; } }

        /// <summary>Runs the output filters on a message that is sent.</summary>
        public void ProcessOutputMessage(SoapEnvelope envelope)
        {
            foreach (SoapOutputFilter f in outputFilters) f.ProcessMessage(envelope);
        }

        /// <summary>Runs the input filters on a message that is received.</summary>
        public void ProcessInputMessage(SoapEnvelope envelope)
        {
            foreach (SoapInputFilter f in inputFilters) f.ProcessMessage(envelope);
        }
    }

    /// <summary>
    /// The base of a WSE proxy. The stand-in keeps the address (Url) but does not derive from SoapHttpClientProtocol:
    /// the proxies built on it hand their calls to an in-process server, so no HTTP client is set up.
    /// </summary>
    public class WebServicesClientProtocol : Component
    {
        private readonly Pipeline pipeline = new Pipeline();
        public string Url { get; set; }
        public Pipeline Pipeline { get { return pipeline; } }
    }
}
