/*
 * Wraps calls to a SOAP web service for the customer-advice client. Each public method builds a
 * fresh service proxy, makes one remote call, and turns any failure into a modal error dialog
 * instead of letting the exception reach the caller. A proxy gets its URL from a system parameter
 * or the application config, with a built-in default as fallback. It also has compression filters
 * on both directions and carries a credential header. SOAP faults go through HandleSoapException,
 * which picks a message by the fault's Actor, and network and other errors go through
 * HandleWebServicesException. Callers get null, false or -1 back when a call fails and must check
 * for it, since no exception tells them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using System.Net;
using System.Configuration;

using DormeVan.SystemFrameworks;
using DormeVan.WinMain;
using DormeVan.WinMain.Resources;

namespace TALDAREN.WinCustomerAdvice
{
	/// <summary>
	///		Local WebService Proxy Layer
	/// </summary>
	public class WSLayer
	{

        #region 信息资讯
        /// <summary>
        /// Text and title pairs for transport, authentication and general failures.
        /// HandleWebServicesException uses only the WebException and general pairs, and shows the
        /// SP_SECURITY pair for its SOAP category.
        /// </summary>
        public const String IV_WEBEXCEPTION_TEXT = "远程服务器没有响应，请稍后再试！";
        public const String IV_WEBEXCEPTION_TITLE = "网络错误";
        public const String IV_SOAPEXCEPTION_TEXT = "系统没有通过鉴权！";
        public const String IV_SOAPEXCEPTION_TITLE = "鉴权错误";
        public const String IV_EXCEPTION_TEXT = "系统发生错误，请通知系统管理员！";
        public const String IV_EXCEPTION_TITLE = "系统错误";
        #endregion

        #region 登录类信息
        /// <summary>
        /// Text and title pairs matched to the fault Actor values switched on in
        /// HandleSoapException.
        /// </summary>
        public const String SP_LOGON_TEXT = "用户名或密码有误！";
        public const String SP_LOGON_TITLE = "登录错误";
        public const String SP_SECURITY_TEXT = "系统没有通过鉴权！";
        public const String SP_SECURITY_TITLE = "鉴权错误";
        public const String SP_LOGIC_TEXT = "系统发生错误，请通知系统管理员！";
        public const String SP_LOGIC_TITLE = "系统错误";
        public const String SP_CONCURRENCY_TEXT = "系统并发错误！";
        public const String SP_CONCURRENCY_TITLE = "并发错误";
        public const String SP_LICENSE_TEXT = "授权用户数已满！";
        public const String SP_LICENSE_TITLE = "用户数已满";
        #endregion		

        /// <summary>
        /// Shows one modal error box for the given category and returns after the user dismisses
        /// it. WebExceptionFirstUse and None match no case, so they show nothing.
        /// </summary>
        public static void HandleWebServicesException(WebServicesExceptionType exceptionType)
        {
            switch( exceptionType )
            {
                case WebServicesExceptionType.WebException:
                    MessageBox.Show( IV_WEBEXCEPTION_TEXT, IV_WEBEXCEPTION_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error );
                    break;
                case WebServicesExceptionType.SoapException:
                    // The SOAP category shows the same text as the Security Actor case in
                    // HandleSoapException.
                    MessageBox.Show( SP_SECURITY_TEXT, SP_SECURITY_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error );
                    break;
                case WebServicesExceptionType.Exception:
                    MessageBox.Show( IV_EXCEPTION_TEXT, IV_EXCEPTION_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error );
                    break;
            }
        }

        /// <summary>
        /// Chooses a dialog from the server-supplied fault Actor and then logs the fault message.
        /// The log line is reached on every path except the InvalidSecurity exit below.
        /// </summary>
        public static void HandleSoapException(System.Web.Services.Protocols.SoapException soapEx)
        {
            switch( soapEx.Actor ) //Security/Logon/Logic/Concurrency/License/Maybe Empty(Env)
            {
                case "Security":
                    MessageBox.Show( SP_SECURITY_TEXT, SP_SECURITY_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error );
                    break;
                case "Logon":
                    MessageBox.Show( SP_LOGON_TEXT, SP_LOGON_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error );
                    break;
                // UserInvalid has no constant of its own: it shows an inline text under the logon
                // title.
                case "UserInvalid":
                    MessageBox.Show( "该用户名已失效！", SP_LOGON_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error );
                    break;
                case "Logic":
                    MessageBox.Show( SP_LOGIC_TEXT, SP_LOGIC_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error );
                    break;
                case "Concurrency":
                    MessageBox.Show( SP_CONCURRENCY_TEXT, SP_CONCURRENCY_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error );
                    break;
                case "License":
                    MessageBox.Show( SP_LICENSE_TEXT, SP_LICENSE_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error );
                    break;
                // An empty Actor is split by fault code. InvalidSecurity shows a warning asking
                // the user to correct the local computer clock and then ends the whole process
                // with exit code 0, so UserLog.Write is never reached. Any other empty-Actor fault
                // shows nothing but is still logged.
                case "":
                    if (soapEx.Code.Name == "InvalidSecurity")
                    {
                        Helper.MsgWarning("计算机本地时间不准，请调整计算机本地时间再重试！");
                        Environment.Exit(0);
                    }
                    break;
                // Any Actor not listed, including a null Actor since a C# string switch on null
                // falls to default, is reported to the user as a network error.
                default:
                    HandleWebServicesException( WebServicesExceptionType.WebException );
                    break;
            }

            // Records the fault message after the dialog is closed, because MessageBox.Show blocks
            // until then.
            UserLog.Write( soapEx.Message );
        }

        /// <summary>
        /// Every public wrapper calls this overload, so all calls authenticate with the session
        /// guid held on frmMain rather than with a username and password.
        /// </summary>
        private static WebService.ServiceWse GetWebServiceReference()
        {
            return GetWebServiceReference(frmMain.guid);
        }

        /// <summary>
        /// Proxy that authenticates with username and password. Its URL comes only from the config
        /// key, or from the built-in default when that key is absent.
        /// </summary>
        private static WebService.ServiceWse GetWebServiceReference(string username, string password)
        {
            WebService.ServiceWse ws_new = new WebService.ServiceWse();
            // AppSettings returns null when the key is missing, and that null selects the default
            // URL below.
            string ip = ConfigurationSettings.AppSettings[frmMain.c_ServiceUriKey];
            if( ip != null )
                ws_new.Url = ip;
            else
                ws_new.Url = "http://localhost/iCargo_WebService/Service.asmx";

            //Override filter
            ws_new.Pipeline.InputFilters.Add(new WebServiceZipFilter.UnZipFilter());
            // Filter instances are created per proxy, so proxies built for separate calls share no
            // pipeline objects.
            ws_new.Pipeline.OutputFilters.Add(new WebServiceZipFilter.ZipFilter());

            // Enabled and MinFilterSizeKB are static on ZipFilter, so each proxy build sets them
            // again for the whole process; the threshold is set to 0 KB here.
            WebServiceZipFilter.ZipFilter.Enabled = true; 
            WebServiceZipFilter.ZipFilter.MinFilterSizeKB = 0;

            WebService.CredentialSoapHeader ch = new WebService.CredentialSoapHeader();
            ch.Username = username;
            ch.Password = password;
            ws_new.CredentialSoapHeaderValue = ch;

            return ws_new;
        }

        /// <summary>
        /// Session-guid proxy. The URL comes first from the TALDARENUri system parameter, then from
        /// the config key, then from the built-in default.
        /// </summary>
        private static WebService.ServiceWse GetWebServiceReference(string guid)
        {
            WebService.ServiceWse ws_new = new WebService.ServiceWse();
            string ip = WebServicesLayer.GetSysParmValueBySysParmID("TALDARENUri");
            // Both null and empty parameter values fall back to config. After that only null
            // selects the default, so a config value that is present is assigned as it stands.
            if (ip == null || ip == "")
                ip = ConfigurationSettings.AppSettings[frmMain.c_ServiceUriKey];
            if( ip != null )
                ws_new.Url = ip;
            else
                ws_new.Url = "http://localhost/iCargo_WebService/Service.asmx";

            //Override filter
            ws_new.Pipeline.InputFilters.Add(new WebServiceZipFilter.UnZipFilter());
            ws_new.Pipeline.OutputFilters.Add(new WebServiceZipFilter.ZipFilter());

            WebServiceZipFilter.ZipFilter.Enabled = true; 
            WebServiceZipFilter.ZipFilter.MinFilterSizeKB = 0;

            WebService.CredentialSoapHeader ch = new WebService.CredentialSoapHeader();
            // Only Guid is filled on the header; Username and Password stay unset for this
            // overload.
            ch.Guid = guid;
            ws_new.CredentialSoapHeaderValue = ch;

            return ws_new;
        }

	    #region GetOperatorByOperatorID
        /// <summary>
        /// Same shape as every remote wrapper below: build a proxy, call once, and on failure show
        /// a dialog and return the initial value. Here that value is null, so callers must test for
        /// null before using the DataSet.
        /// </summary>
        public static DataSet GetOperatorByOperatorID( string id )
        {
            DataSet rtnDs = null;
            // Proxy construction sits outside the try, so an exception while building it,
            // including from the system-parameter lookup, goes to the caller and not to a dialog.
            WebService.ServiceWse ws_new = GetWebServiceReference();

            try
            {
                rtnDs = ws_new.GetOperatorByOperatorID(id);
            }
            catch (System.Net.WebException webEx)
            {
                HandleWebServicesException(WebServicesExceptionType.WebException);
            }
            catch (System.Web.Services.Protocols.SoapException soapEx)
            {
                HandleSoapException(soapEx);
            }
            catch (Exception Ex)
            {
                HandleWebServicesException(WebServicesExceptionType.Exception);
            }

            return rtnDs;
        }

	    #endregion GetOperatorByOperatorID

        #region GetOperatorByCondition
        /// <summary>
        /// The condition string is forwarded unchanged; its syntax is whatever the server method
        /// accepts.
        /// </summary>
        public static DataSet GetOperatorByCondition( string condition )
        {
            DataSet rtnDs = null;
            WebService.ServiceWse ws_new = GetWebServiceReference();

            try
            {
                rtnDs = ws_new.GetOperatorByCondition(condition);
            }
            catch (System.Net.WebException webEx)
            {
                HandleWebServicesException(WebServicesExceptionType.WebException);
            }
            catch (System.Web.Services.Protocols.SoapException soapEx)
            {
                HandleSoapException(soapEx);
            }
            catch (Exception Ex)
            {
                HandleWebServicesException(WebServicesExceptionType.Exception);
            }

            return rtnDs;
        }
        #endregion GetOperatorByCondition

        #region GetCustomerAdviceByCustomerAdviceID
        public static DataSet GetCustomerAdviceByCustomerAdviceID( string id )
        {
            DataSet rtnDs = null;
            WebService.ServiceWse ws_new = GetWebServiceReference();

            try
            {
                rtnDs = ws_new.GetCustomerAdviceByCustomerAdviceID(id);
            }
            catch (System.Net.WebException webEx)
            {
                HandleWebServicesException(WebServicesExceptionType.WebException);
            }
            catch (System.Web.Services.Protocols.SoapException soapEx)
            {
                HandleSoapException(soapEx);
            }
            catch (Exception Ex)
            {
                HandleWebServicesException(WebServicesExceptionType.Exception);
            }

            return rtnDs;
        }

	    #endregion GetCustomerAdviceByCustomerAdviceID

        #region GetCustomerAdviceByCondition
        public static DataSet GetCustomerAdviceByCondition( string condition )
        {
            DataSet rtnDs = null;
            WebService.ServiceWse ws_new = GetWebServiceReference();

            try
            {
                rtnDs = ws_new.GetCustomerAdviceByCondition(condition);
            }
            catch (System.Net.WebException webEx)
            {
                HandleWebServicesException(WebServicesExceptionType.WebException);
            }
            catch (System.Web.Services.Protocols.SoapException soapEx)
            {
                HandleSoapException(soapEx);
            }
            catch (Exception Ex)
            {
                HandleWebServicesException(WebServicesExceptionType.Exception);
            }

            return rtnDs;
        }
        #endregion GetCustomerAdviceByCondition

        #region SaveCustomerAdvice
        /// <summary>
        /// Passing by ref lets the proxy replace the caller's DataSet with the one the server sends
        /// back. Returns false when the call fails and a dialog has been shown.
        /// </summary>
        public static bool SaveCustomerAdvice(ref DataSet customeradviceData)
        {
            bool rtnBool = false;
            WebService.ServiceWse ws_new = GetWebServiceReference();

            try
            {
                rtnBool = ws_new.SaveCustomerAdvice(ref customeradviceData);
            }
            catch (System.Net.WebException webEx)
            {
                HandleWebServicesException(WebServicesExceptionType.WebException);
            }
            catch (System.Web.Services.Protocols.SoapException soapEx)
            {
                HandleSoapException(soapEx);
            }
            catch (Exception Ex)
            {
                HandleWebServicesException(WebServicesExceptionType.Exception);
            }

            return rtnBool;
        }

        #endregion SaveCustomerAdvice

        #region UpdateDs2DB
        /// <summary>
        /// Sends the whole DataSet to the server to be written. False covers both a server-side
        /// false and a failure already reported by dialog.
        /// </summary>
        public static bool UpdateDs2DB(DataSet ds)
        {
            bool rtnBool = false;
            WebService.ServiceWse ws_new = GetWebServiceReference();

            try
            {
                rtnBool = ws_new.UpdateDs2DB(ds);
            }
            catch (System.Net.WebException webEx)
            {
                HandleWebServicesException(WebServicesExceptionType.WebException);
            }
            catch (System.Web.Services.Protocols.SoapException soapEx)
            {
                HandleSoapException(soapEx);
            }
            catch (Exception Ex)
            {
                HandleWebServicesException(WebServicesExceptionType.Exception);
            }

            return rtnBool;
        }
        #endregion UpdateDs2DB
	    #region GetDataSetBySQLCmd
	    /// <summary>
	    /// Sends raw SQL text for the server to run and returns its result set, or null on failure.
	    /// </summary>
	    public static DataSet GetDataSetBySQLCmd( string sqlCmd )
	    {
            DataSet rtnDs = null;
            WebService.ServiceWse ws_new = GetWebServiceReference();

            try
            {
                rtnDs = ws_new.GetDataSetBySQLCmd(sqlCmd);
            }
            catch (System.Net.WebException webEx)
            {
                HandleWebServicesException(WebServicesExceptionType.WebException);
            }
            catch (System.Web.Services.Protocols.SoapException soapEx)
            {
                HandleSoapException(soapEx);
            }
            catch (Exception Ex)
            {
                HandleWebServicesException(WebServicesExceptionType.Exception);
            }

            return rtnDs;
	    }
	    #endregion GetDataSetBySQLCmd
	    #region GetDataSetBySPCondition
	    /// <summary>
	    /// Asks the server to run the named stored procedure with the given condition string.
	    /// </summary>
	    public static DataSet GetDataSetBySPCondition( string condition, string spName )
	    {
            DataSet rtnDs = null;
            WebService.ServiceWse ws_new = GetWebServiceReference();

            try
            {
                rtnDs = ws_new.GetDataSetBySPCondition(condition, spName);
            }
            catch (System.Net.WebException webEx)
            {
                HandleWebServicesException(WebServicesExceptionType.WebException);
            }
            catch (System.Web.Services.Protocols.SoapException soapEx)
            {
                HandleSoapException(soapEx);
            }
            catch (Exception Ex)
            {
                HandleWebServicesException(WebServicesExceptionType.Exception);
            }

            return rtnDs;
	    }
	    #endregion GetDataSetBySPCondition
	    #region GetViewByCondition
        /// <summary>
        /// Builds the query by plain string formatting, so condition must include its own WHERE
        /// keyword or be empty. For example, viewName V_A and condition WHERE ID='1' give SELECT *
        /// FROM V_A WHERE ID='1'; an empty condition selects the whole view. Failures are handled
        /// inside GetDataSetBySQLCmd.
        /// </summary>
        public static DataSet GetViewByCondition( string condition, string viewName )
		{
			string strSqlCmd  = string.Format("SELECT * FROM {0} {1}", viewName, condition );

            return GetDataSetBySQLCmd( strSqlCmd );
		}
	    #endregion GetViewByCondition
        #region ExecSqlCommand
        /// <summary>
        /// Returns the server's integer result, or -1 when the call fails and a dialog has been
        /// shown.
        /// </summary>
        public static int ExecSqlCommand( string sqlCmd )
        {
            int rtnInt = -1;
            WebService.ServiceWse ws_new = GetWebServiceReference();

            try
            {
                rtnInt = ws_new.ExecSqlCommand(sqlCmd);
            }
            catch (System.Net.WebException webEx)
            {
                HandleWebServicesException(WebServicesExceptionType.WebException);
            }
            catch (System.Web.Services.Protocols.SoapException soapEx)
            {
                HandleSoapException(soapEx);
            }
            catch (Exception Ex)
            {
                HandleWebServicesException(WebServicesExceptionType.Exception);
            }

            return rtnInt;
        }
        #endregion ExecSqlCommand
        #region GetCodeTableByTableName
		/// <summary>
		/// Fetches a lookup table by its name; returns null on failure.
		/// </summary>
		public static DataSet GetCodeTableByTableName(string tableName)
		{
			DataSet rtnDs = null;
            WebService.ServiceWse ws_new = GetWebServiceReference();

            try
            {
                rtnDs = ws_new.GetCodeTableByTableName(tableName);
            }
            catch (System.Net.WebException webEx)
            {
                HandleWebServicesException(WebServicesExceptionType.WebException);
            }
            catch (System.Web.Services.Protocols.SoapException soapEx)
            {
                HandleSoapException(soapEx);
            }
            catch (Exception Ex)
            {
                HandleWebServicesException(WebServicesExceptionType.Exception);
            }

			return rtnDs;
		}
		#endregion GetCodeTableByTableName
        #region GetIntroduceCustomerByIntroduceCustomerID
        public static DataSet GetIntroduceCustomerByIntroduceCustomerID( string id )
        {
            DataSet rtnDs = null;
            WebService.ServiceWse ws_new = GetWebServiceReference();

            try
            {
                rtnDs = ws_new.GetIntroduceCustomerByIntroduceCustomerID(id);
            }
            catch (System.Net.WebException webEx)
            {
                HandleWebServicesException(WebServicesExceptionType.WebException);
            }
            catch (System.Web.Services.Protocols.SoapException soapEx)
            {
                HandleSoapException(soapEx);
            }
            catch (Exception Ex)
            {
                HandleWebServicesException(WebServicesExceptionType.Exception);
            }

            return rtnDs;
        }

	    #endregion GetIntroduceCustomerByIntroduceCustomerID

        #region GetIntroduceCustomerByCondition
        public static DataSet GetIntroduceCustomerByCondition( string condition )
        {
            DataSet rtnDs = null;
            WebService.ServiceWse ws_new = GetWebServiceReference();

            try
            {
                rtnDs = ws_new.GetIntroduceCustomerByCondition(condition);
            }
            catch (System.Net.WebException webEx)
            {
                HandleWebServicesException(WebServicesExceptionType.WebException);
            }
            catch (System.Web.Services.Protocols.SoapException soapEx)
            {
                HandleSoapException(soapEx);
            }
            catch (Exception Ex)
            {
                HandleWebServicesException(WebServicesExceptionType.Exception);
            }

            return rtnDs;
        }
        #endregion GetIntroduceCustomerByCondition

        #region SaveIntroduceCustomer
        /// <summary>
        /// Unlike SaveCustomerAdvice, the DataSet is passed by value, so the caller's reference is
        /// not swapped for a server copy. frmIntroduceCustomer acts on the returned boolean alone.
        /// </summary>
        public static bool SaveIntroduceCustomer(DataSet introducecustomerData)
        {
            bool rtnBool = false;
            WebService.ServiceWse ws_new = GetWebServiceReference();

            try
            {
                rtnBool = ws_new.SaveIntroduceCustomer(introducecustomerData);
            }
            catch (System.Net.WebException webEx)
            {
                HandleWebServicesException(WebServicesExceptionType.WebException);
            }
            catch (System.Web.Services.Protocols.SoapException soapEx)
            {
                HandleSoapException(soapEx);
            }
            catch (Exception Ex)
            {
                HandleWebServicesException(WebServicesExceptionType.Exception);
            }

            return rtnBool;
        }

        #endregion SaveIntroduceCustomer
    }
    /// <summary>
    /// Categories given to HandleWebServicesException. Only WebException, SoapException and
    /// Exception produce a dialog there.
    /// </summary>
    public enum WebServicesExceptionType
    {
        WebExceptionFirstUse,
        WebException,
        SoapException,
        Exception,
        None
    }
}
