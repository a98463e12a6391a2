/*
 * Holds one record of eleven values, nine strings plus the int id and userid, as plain get/set
 * properties over private fields. Setters store the value as given, with no checks and no defaults
 * beyond the language's own.
 */
using System;

namespace Taldaren.Model
{
    /// <summary>
    /// cs_shezhi:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class cs_shezhi
    {
        /// <summary>
        /// The empty constructor assigns nothing, so a fresh instance has every string null and
        /// both id and userid at zero, and readers must handle those values.
        /// </summary>
        public cs_shezhi()
        { }
        #region Model
        /// <summary>
        /// With the Serializable attribute, field-based serializers store these private fields by
        /// name, so renaming a field changes what is written and read back.
        /// </summary>
        private int _id;
        private string _phone;
        private string _alipay;
        private string _alipayurl;
        private string _wechat;
        private string _wechaturl;
        private string _name;
        private string _yinhang;
        private string _zhihang;
        private string _kahao;
        private int _userid;
        public int id
        {
            set { _id = value; }
            get { return _id; }
        }
        public string phone
        {
            set { _phone = value; }
            get { return _phone; }
        }
        public string alipay
        {
            set { _alipay = value; }
            get { return _alipay; }
        }
        public string alipayurl
        {
            set { _alipayurl = value; }
            get { return _alipayurl; }
        }
        public string wechat
        {
            set { _wechat = value; }
            get { return _wechat; }
        }
        public string wechaturl
        {
            set { _wechaturl = value; }
            get { return _wechaturl; }
        }
        public string name
        {
            set { _name = value; }
            get { return _name; }
        }
        public string yinhang
        {
            set { _yinhang = value; }
            get { return _yinhang; }
        }
        public string zhihang
        {
            set { _zhihang = value; }
            get { return _zhihang; }
        }
        public string kahao
        {
            set { _kahao = value; }
            get { return _kahao; }
        }
        /// <summary>
        /// userid is an int here, while A_yinhang stores userid as a string, so code copying
        /// between the two types has to convert it; zero is also what an unset instance holds.
        /// </summary>
        public int userid
        {
            set { _userid = value; }
            get { return _userid; }
        }
        #endregion Model

    }
}
