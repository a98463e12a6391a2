// Stand-in for the web reference "WebService" of the 004 client: the proxy ServiceWse of the iCargo web service and
// its CredentialSoapHeader. The server is the stand-in iCargo.Service, called in this process: each DataSet still
// travels as a SOAP message through the proxy's WSE pipeline (and the server's zip filters) in both directions.
using System.Data;
using System.IO;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml;
using Microsoft.Web.Services2;

namespace WebService
{
    public class CredentialSoapHeader : SoapHeader
    {
        public string Guid;
        public string Username;
        public string Password;
    }

    [WebServiceBinding(Name = "ServiceSoap", Namespace = "http://tempuri.org/")]
    public class ServiceWse : WebServicesClientProtocol
    {
        public CredentialSoapHeader CredentialSoapHeaderValue;

        private iCargo.Service Server
        {
            // Only the Guid of the credential header reaches the server here, and Username and
            // Password are dropped, whereas a real web service proxy writes every public field of
            // the header into the SOAP header of each request.
            get { return new iCargo.Service(CredentialSoapHeaderValue == null ? null : CredentialSoapHeaderValue.Guid); }
        }

        /// <summary>A DataSet sent to the server: the proxy's output filters, then the server's unzip.</summary>
        private DataSet Send(DataSet ds)
        {
            return Carry(ds, Pipeline.ProcessOutputMessage, new WebServiceZipFilter.UnZipFilter().ProcessMessage);
        }

        /// <summary>A DataSet the server answers: the server's zip, then the proxy's input filters.</summary>
        private DataSet Receive(DataSet ds)
        {
            return Carry(ds, new WebServiceZipFilter.ZipFilter().ProcessMessage, Pipeline.ProcessInputMessage);
        }

        private static DataSet Carry(DataSet ds, System.Action<SoapEnvelope> sender, System.Action<SoapEnvelope> receiver)
        {
            if (ds == null) return null;
            SoapEnvelope envelope = new SoapEnvelope();
            StringWriter xml = new StringWriter();
            ds.WriteXml(xml, XmlWriteMode.WriteSchema);
            envelope.Body.InnerXml = xml.ToString();
            sender(envelope);
            receiver(envelope);
            DataSet result = new DataSet();
            result.ReadXml(new XmlNodeReader(envelope.Body.FirstChild), XmlReadMode.ReadSchema);
            return result;
        }

        /// <summary>
        /// Calls that take and return only strings or numbers skip the WSE pipeline here, unlike a
        /// real WSE proxy, which runs its filters on every message it sends and receives.
        /// </summary>
        public string Logon(string operatorID) { return Server.Logon(operatorID); }
        public string GetSysParmValueBySysParmID(string id) { return Server.GetSysParmValueBySysParmID(id); }
        public DataSet GetSecuObjByOperatorID(string operatorID) { return Receive(Server.GetSecuObjByOperatorID(operatorID)); }
        public DataSet GetOperatorByOperatorID(string id) { return Receive(Server.GetOperatorByOperatorID(id)); }
        public DataSet GetOperatorByCondition(string condition) { return Receive(Server.GetOperatorByCondition(condition)); }
        public DataSet GetCustomerAdviceByCustomerAdviceID(string id) { return Receive(Server.GetCustomerAdviceByCustomerAdviceID(id)); }
        public DataSet GetCustomerAdviceByCondition(string condition) { return Receive(Server.GetCustomerAdviceByCondition(condition)); }
        public DataSet GetDataSetBySQLCmd(string sqlCmd) { return Receive(Server.GetDataSetBySQLCmd(sqlCmd)); }
        public DataSet GetDataSetBySPCondition(string condition, string spName) { return Receive(Server.GetDataSetBySPCondition(condition, spName)); }
        public int ExecSqlCommand(string sqlCmd) { return Server.ExecSqlCommand(sqlCmd); }
        public DataSet GetCodeTableByTableName(string tableName) { return Receive(Server.GetCodeTableByTableName(tableName)); }
        public DataSet GetIntroduceCustomerByIntroduceCustomerID(string id) { return Receive(Server.GetIntroduceCustomerByIntroduceCustomerID(id)); }
        public DataSet GetIntroduceCustomerByCondition(string condition) { return Receive(Server.GetIntroduceCustomerByCondition(condition)); }
        public bool UpdateDs2DB(DataSet ds) { return Server.UpdateDs2DB(Send(ds)); }
        public bool SaveIntroduceCustomer(DataSet introducecustomerData) { return Server.SaveIntroduceCustomer(Send(introducecustomerData)); }

        public bool SaveCustomerAdvice(ref DataSet customeradviceData)
        {
            DataSet sent = Send(customeradviceData);
            bool saved = Server.SaveCustomerAdvice(ref sent);
            customeradviceData = Receive(sent);
            return saved;
        }
    }
}
