/*
 * Each public call builds a fresh service proxy and runs one web method through Call. The result
 * comes back unchanged, or default(T) after a log entry and a warning box when anything throws.
 * ReportException writes only to the local UserLog.
 */
using System;
using System.Configuration;
using System.Data;
using System.Web.Services.Protocols;
using DormeVan.SystemFrameworks;
using DormeVan.WinMain.Resources;

namespace DormeVan.WinMain
{
	/// <summary>
	///		The framework's calls to the web service: sign-in, operator, system parameters, menu.
	/// </summary>
	public class WebServicesLayer
	{
		private static WebService.ServiceWse GetWebServiceReference()
		{
			WebService.ServiceWse ws = new WebService.ServiceWse();
			// When the configured key is missing, the proxy keeps its own default Url.
			string uri = ConfigurationManager.AppSettings[frmMain.c_ServiceUriKey];
			if (uri != null)
				ws.Url = uri;
			// UnZipFilter goes on the input pipeline and ZipFilter on the output one, on every
			// proxy built.
			ws.Pipeline.InputFilters.Add(new WebServiceZipFilter.UnZipFilter());
			ws.Pipeline.OutputFilters.Add(new WebServiceZipFilter.ZipFilter());
			WebService.CredentialSoapHeader ch = new WebService.CredentialSoapHeader();
			// frmMain.guid is read at each build, so every call sends its current value.
			ch.Guid = frmMain.guid;
			ws.CredentialSoapHeaderValue = ch;
			return ws;
		}

		private static T Call<T>(Func<WebService.ServiceWse, T> call)
		{
			try
			{
				// The proxy is built inside the try, so a failure while building it is caught as
				// well.
				return call(GetWebServiceReference());
			}
			catch (SoapException ex)
			{
				// A SOAP fault logs only Actor and Message; any other exception below logs its
				// full ToString.
				UserLog.Write(ex.Actor + ": " + ex.Message);
				Helper.MsgWarning(Messages.ServiceErrorText + ex.Message);
				return default(T);
			}
			catch (Exception ex)
			{
				UserLog.Write(ex.ToString());
				Helper.MsgWarning(Messages.ServiceErrorText + ex.Message);
				return default(T);
			}
		}

		/// <summary>
		///		Opens a session for the operator; null when the service refuses.
		/// </summary>
		public static string Logon(string operatorID)
		{
			// A thrown call also yields null, so null alone does not say whether the service
			// refused.
			return Call(ws => ws.Logon(operatorID));
		}

		public static DataSet GetOperatorByOperatorID(string operatorID)
		{
			return Call(ws => ws.GetOperatorByOperatorID(operatorID));
		}

		public static DataSet GetSecuObjByOperatorID(string operatorID)
		{
			return Call(ws => ws.GetSecuObjByOperatorID(operatorID));
		}

		public static string GetSysParmValueBySysParmID(string sysParmID)
		{
			return Call(ws => ws.GetSysParmValueBySysParmID(sysParmID));
		}

		public static void ReportException(string message)
		{
			UserLog.Write(message);
		}
	}
}
