/*
 * Holds file attachments as rows of a single IdeaSourceFile table: an identifier, an IdeaSourceID,
 * a file name and the raw file bytes. The table is built on direct construction and restored by
 * the base DataSet on deserialization.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;

#endregion

namespace TALDAREN.Common.Data
{
    [Serializable]
    [DesignerCategory("Code")]
    public class IdeaSourceFileData : DataSet
    {
        #region Member Constants

        // Constants

        public const string IDEASOURCEFILE_TABLE = "IdeaSourceFile";

        public const string IDEASOURCEFILEID_FIELD = "IdeaSourceFileID";

        public const string IDEASOURCEID_FIELD = "IdeaSourceID";

        public const string FILENAME_FIELD = "FileName";

        public const string FILECONTENT_FIELD = "FileContent";

        public const string MEMO_FIELD = "Memo";

        #endregion

        #region Constructors

        public IdeaSourceFileData()
        {
            BuildDataTables();
        }

        public IdeaSourceFileData(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region Private Methods

        private void BuildDataTables()
        {
            DataTable t;
            t = new DataTable(IDEASOURCEFILE_TABLE);
            t.Columns.Add(IDEASOURCEFILEID_FIELD, typeof(string));
            t.Columns.Add(IDEASOURCEID_FIELD, typeof(string));
            t.Columns.Add(FILENAME_FIELD, typeof(string));
            // FileContent is a byte-array column, so each row keeps the whole file in memory. The
            // full content travels with the set whenever it is serialized.
            t.Columns.Add(FILECONTENT_FIELD, typeof(byte[]));
            t.Columns.Add(MEMO_FIELD, typeof(string));
            Tables.Add(t);
        }

        #endregion
    }
}
