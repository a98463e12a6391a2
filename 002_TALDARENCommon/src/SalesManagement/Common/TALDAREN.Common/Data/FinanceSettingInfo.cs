/*
 * Reads finance parameters from a parameter table into public fields and writes them back. Each
 * setting is a row whose SysParmID holds a fixed FinanceI_ code and whose SysParmValue holds the
 * value. Initialize fills the fields through FetchConfigByCode, and Update copies them back into
 * the matching rows.
 */
using System.Data;

namespace TALDAREN.Common.Data
{
	public class FinanceSettingInfo
	{
		/// <summary>
		/// Each string field holds the text of one FinanceI_ parameter, and Initialize must run
		/// before Update for these fields to hold loaded values.
		/// </summary>
		public string AccountDebitIncomeSubjectCode;
		public string AccountDebitPaymentSubjectCode;
		public string AccountCreditIncomeSubjectCode;
		public string AccountCreditPaymentSubjectCode;
		public string FundDebitIncomeSubjectCode;
		public string FundDebitPaymentSubjectCode;
		public string FundCreditIncomeSubjectCode;
		public string FundCreditPaymentSubjectCode;
		public string FoundPaymentGroup;
		public string FoundIncomeGroup;
		public string AccountGroup;
		public string Prepare;
		/// <summary>
		/// Period is the only numeric setting and is parsed with decimal.Parse under the current
		/// culture, so an empty or non-numeric stored value throws FormatException.
		/// </summary>
		public decimal Period;

		public FinanceSettingInfo()
		{
			
		}
		/// <summary>
		/// The dataset must have a SysParm table with a row for each of the thirteen codes. A
		/// missing code throws partway through, so fields assigned before it keep their new values.
		/// </summary>
		public void Initialize(DataSet financeSettingData)
		{
            // A DBNull value becomes an empty string through ToString, so an unset parameter
            // arrives as "" rather than null.
            this.AccountDebitIncomeSubjectCode = this.FetchConfigByCode(financeSettingData, "FinanceI_AID").ToString();
			this.AccountCreditIncomeSubjectCode = this.FetchConfigByCode(financeSettingData,"FinanceI_AIC").ToString();
			this.AccountDebitPaymentSubjectCode = this.FetchConfigByCode(financeSettingData,"FinanceI_APD").ToString();
			this.AccountCreditPaymentSubjectCode = this.FetchConfigByCode(financeSettingData,"FinanceI_APC").ToString();
			this.FundDebitIncomeSubjectCode = this.FetchConfigByCode(financeSettingData,"FinanceI_FID").ToString();
			this.FundCreditIncomeSubjectCode = this.FetchConfigByCode(financeSettingData,"FinanceI_FIC").ToString();
			this.FundDebitPaymentSubjectCode = this.FetchConfigByCode(financeSettingData,"FinanceI_FPD").ToString();
			this.FundCreditPaymentSubjectCode = this.FetchConfigByCode(financeSettingData,"FinanceI_FPC").ToString();
            this.AccountGroup = this.FetchConfigByCode(financeSettingData, "FinanceI_AcountGroup").ToString();
			this.FoundIncomeGroup  = this.FetchConfigByCode(financeSettingData,"FinanceI_FoundIGroup").ToString();
			this.FoundPaymentGroup = this.FetchConfigByCode(financeSettingData,"FinanceI_FoundPGroup").ToString();
			this.Prepare = this.FetchConfigByCode(financeSettingData,"FinanceI_Prepare").ToString();
            this.Period = decimal.Parse(this.FetchConfigByCode(financeSettingData, "FinanceI_Period").ToString());
		}
		/// <summary>
		/// Builds a filter such as SysParmID = 'FinanceI_AID' and returns SysParmValue from the
		/// first matching row. If two rows match, the first wins; if none match, indexing [0]
		/// throws IndexOutOfRangeException.
		/// </summary>
		private object FetchConfigByCode(DataSet dataSet,string code)
		{
			string filter = string.Format("{0} = '{1}'","SysParmID",code);
			DataRow[] dataRows = dataSet.Tables["SysParm"].Select(filter);

			return dataRows[0]["SysParmValue"];
		}

		/// <summary>
		/// Looks up rows in Tables[0], not by the SysParm name, so the parameter table must be the
		/// dataset's first table. Only row values change; saving them is left to the caller.
		/// </summary>
		public void Update(DataSet dataSet)
		{
			dataSet.Tables[0].Select(string.Format("{0} = '{1}'","SysParmID","FinanceI_AID"))[0]["SysParmValue"] = this.AccountDebitIncomeSubjectCode;
			dataSet.Tables[0].Select(string.Format("{0} = '{1}'","SysParmID","FinanceI_AIC"))[0]["SysParmValue"] = this.AccountCreditIncomeSubjectCode;
			dataSet.Tables[0].Select(string.Format("{0} = '{1}'","SysParmID","FinanceI_APD"))[0]["SysParmValue"] = this.AccountDebitPaymentSubjectCode;
			dataSet.Tables[0].Select(string.Format("{0} = '{1}'","SysParmID","FinanceI_APC"))[0]["SysParmValue"] = this.AccountCreditPaymentSubjectCode;
			dataSet.Tables[0].Select(string.Format("{0} = '{1}'","SysParmID","FinanceI_FID"))[0]["SysParmValue"] = this.FundDebitIncomeSubjectCode;
			dataSet.Tables[0].Select(string.Format("{0} = '{1}'","SysParmID","FinanceI_FIC"))[0]["SysParmValue"] = this.FundCreditIncomeSubjectCode;
			dataSet.Tables[0].Select(string.Format("{0} = '{1}'","SysParmID","FinanceI_FPD"))[0]["SysParmValue"] = this.FundDebitPaymentSubjectCode;
			dataSet.Tables[0].Select(string.Format("{0} = '{1}'","SysParmID","FinanceI_FPC"))[0]["SysParmValue"] = this.FundCreditPaymentSubjectCode;
			dataSet.Tables[0].Select(string.Format("{0} = '{1}'","SysParmID","FinanceI_AcountGroup"))[0]["SysParmValue"] = this.AccountGroup;
			dataSet.Tables[0].Select(string.Format("{0} = '{1}'","SysParmID","FinanceI_FoundIGroup"))[0]["SysParmValue"] = this.FoundIncomeGroup;
			dataSet.Tables[0].Select(string.Format("{0} = '{1}'","SysParmID","FinanceI_FoundPGroup"))[0]["SysParmValue"] = this.FoundPaymentGroup;
			dataSet.Tables[0].Select(string.Format("{0} = '{1}'","SysParmID","FinanceI_Prepare"))[0]["SysParmValue"] = this.Prepare;
            dataSet.Tables[0].Select(string.Format("{0} = '{1}'", "SysParmID", "FinanceI_Period"))[0]["SysParmValue"] = this.Period;
        }
	}
}
