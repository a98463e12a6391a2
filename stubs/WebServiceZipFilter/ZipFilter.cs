// Stand-in for WebServiceZipFilter, a WSE2 filter library that is not in the repo: ZipFilter gzips the SOAP body of
// an outgoing message into one element, UnZipFilter restores it on the receiving side.
using System;
using System.IO;
using System.IO.Compression;
using System.Text;
using Microsoft.Web.Services2;

namespace WebServiceZipFilter
{
    public class ZipFilter : SoapOutputFilter
    {
        internal const string Namespace = "urn:WebServiceZipFilter";
        public static bool Enabled;
        public static int MinFilterSizeKB;

        public override void ProcessMessage(SoapEnvelope envelope)
        {
            string body = envelope.Body.InnerXml;
            byte[] plain = Encoding.UTF8.GetBytes(body);
            if (!Enabled || plain.Length < MinFilterSizeKB * 1024) return;
            MemoryStream ms = new MemoryStream();
            using (GZipStream gz = new GZipStream(ms, CompressionMode.Compress))
                gz.Write(plain, 0, plain.Length);
            envelope.Body.RemoveAll();
            envelope.Body.AppendChild(envelope.CreateElement("zip", "Zipped", Namespace)).InnerText = Convert.ToBase64String(ms.ToArray());
        }
    }

    public class UnZipFilter : SoapInputFilter
    {
        public override void ProcessMessage(SoapEnvelope envelope)
        {
            var zipped = envelope.Body.FirstChild;
            if (zipped == null || zipped.LocalName != "Zipped" || zipped.NamespaceURI != ZipFilter.Namespace) return;
            using (GZipStream gz = new GZipStream(new MemoryStream(Convert.FromBase64String(zipped.InnerText)), CompressionMode.Decompress))
            using (StreamReader reader = new StreamReader(gz, Encoding.UTF8))
                envelope.Body.InnerXml = reader.ReadToEnd();
        }
    }
}
