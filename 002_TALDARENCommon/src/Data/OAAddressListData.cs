using System;
using System.Data;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace TALDAREN.Common.Data {
    /// <summary>
    /// OA通讯录
    /// </summary>
    [Serializable()]
    [DesignerCategory("Code")]
    public class OAAddressListData : DataSet {
        /// <summary>
        /// OAAddressList 表名
        /// </summary>
        public const string OAADDRESSLIST_TABLE = @"OAAddressList";
        /// <summary>
        /// OAAddressListID 字段名
        /// </summary>
        public const string OAADDRESSLISTID_FIELD = @"OAAddressListID";
        /// <summary>
        /// Name 字段名
        /// </summary>
        public const string NAME_FIELD = @"Name";
        /// <summary>
        /// Contact 字段名
        /// </summary>
        public const string CONTACT_FIELD = @"Contact";
        /// <summary>
        /// Memo 字段名
        /// </summary>
        public const string MEMO_FIELD = @"Memo";

        /// <summary>
        /// 初始化 OAAddressListData 类的新实例。
        /// </summary>
        public OAAddressListData(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 初始化 OAAddressListData 类的新实例。
        /// </summary>
        public OAAddressListData() {
            // The schema is built here. The serialization constructor restores it from the stream
            // instead.
            BuildDataTables();
        }
        #region Tables Create

        /// <summary>
        /// 生成表
        /// </summary>
        private void BuildDataTables() {
            DataTable dataTable;
            DataColumnCollection columns;

            // Created under OAADDRESSLIST_TABLE so Tables[OAADDRESSLIST_TABLE] resolves to it.
            dataTable = new DataTable(OAADDRESSLIST_TABLE);
            columns = dataTable.Columns;
            // Ordinals run 0 to 3 in this order. All columns are strings that accept DBNull, and
            // no key exists on OAAddressListID.
            columns.Add(OAADDRESSLISTID_FIELD, typeof(System.String));
            columns.Add(NAME_FIELD, typeof(System.String));
            columns.Add(CONTACT_FIELD, typeof(System.String));
            columns.Add(MEMO_FIELD, typeof(System.String));
            // A repeated add of the same table name throws DuplicateNameException.
            this.Tables.Add(dataTable);
        }
        #endregion
    }
}
