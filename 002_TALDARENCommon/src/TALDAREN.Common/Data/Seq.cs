/*
 * Defines a typed DataSet holding one table, named by SEQ_TABLE, with int and string columns. The
 * parameterless constructor builds the table, and the serialization constructor lets the base
 * DataSet restore it.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;

namespace TALDAREN.Common.Data 
{
	[Serializable, System.ComponentModel.DesignerCategory("Code")]
	public class SeqData : DataSet
	{
		public const string SEQ_TABLE = "Seq";
        /// <summary>
        /// These three values are not column names, since BuildDataTables never adds them. They are
        /// plain string constants available to other code.
        /// </summary>
        public const string SEQ_CREDITNO = "CreditNo";
        public const string SEQ_DEBITNO = "DebitNo";
        public const string SEQ_FILENO_BLNO = "BLNo";
		public const string SEQNR_FIELD = "SeqNr";
		public const string OBJECTID_FIELD = "ObjectID";
		public const string OBJECTPARM1_FIELD = "ObjectParm1";
		public const string OBJECTPARM2_FIELD = "ObjectParm2";
		public const string OBJECTPARM3_FIELD = "ObjectParm3";
		public const string CURRENTVALUE_FIELD = "CurrentValue";
		public const string MEMO_FIELD = "Memo";
		public SeqData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
		
		public SeqData() 
		{
			BuildDataTables();
		}

		private void BuildDataTables() 
		{
			DataTable dtSeq = new DataTable(SEQ_TABLE);
			DataColumnCollection SeqColumns = dtSeq.Columns;
			// SeqNr and CurrentValue are Int32 columns, so neither can hold a value above
			// 2,147,483,647.
			SeqColumns.Add(SEQNR_FIELD, typeof(int));
			SeqColumns.Add(OBJECTID_FIELD, typeof(string));
			SeqColumns.Add(OBJECTPARM1_FIELD, typeof(string));
			SeqColumns.Add(OBJECTPARM2_FIELD, typeof(string));
			SeqColumns.Add(OBJECTPARM3_FIELD, typeof(string));
			SeqColumns.Add(CURRENTVALUE_FIELD, typeof(int));
			SeqColumns.Add(MEMO_FIELD, typeof(string));
			// No key is declared, so two rows with the same ObjectID are accepted.
			Tables.Add(dtSeq);
		}
	}
}
