/*
 * Holds one record of ten values as plain get/set properties over private backing fields, with no
 * validation or conversion, so whatever a caller assigns is read back unchanged. Nine values are
 * strings or an int; date is the only DateTime.
 */
using System;

namespace Taldaren.Model
{
    /// <summary>
    /// A_yinhang:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class A_yinhang
    {
        /// <summary>
        /// The empty constructor assigns nothing, so a new instance has every string null, id at
        /// zero and date at DateTime.MinValue.
        /// </summary>
        public A_yinhang()
        { }
        #region Model
        /// <summary>
        /// Because the class is marked Serializable, field-based serializers write these private
        /// fields by name, so renaming one changes the serialized form.
        /// </summary>
        private int _id;
        private string _phone;
        private string _bank;
        private string _zbank;
        private string _banknum;
        private string _shouji;
        private string _shenfenz;
        private string _shenfenf;
        private string _userid;
        private DateTime _date;
        /// <summary>
        /// An unassigned date is DateTime.MinValue, not the current time, so readers must compare
        /// against that value to tell an unset record.
        /// </summary>
        public DateTime date
        {
            set { _date = value; }
            get { return _date; }
        }
        public int id
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 平台帐户
        /// </summary>
        public string phone
        {
            set { _phone = value; }
            get { return _phone; }
        }
        public string bank
        {
            set { _bank = value; }
            get { return _bank; }
        }
        public string zbank
        {
            set { _zbank = value; }
            get { return _zbank; }
        }
        public string banknum
        {
            set { _banknum = value; }
            get { return _banknum; }
        }
        public string shouji
        {
            set { _shouji = value; }
            get { return _shouji; }
        }
        public string shenfenz
        {
            set { _shenfenz = value; }
            get { return _shenfenz; }
        }
        public string shenfenf
        {
            set { _shenfenf = value; }
            get { return _shenfenf; }
        }
        public string userid
        {
            set { _userid = value; }
            get { return _userid; }
        }
        #endregion Model

    }
}
