using System;

namespace ApplyBook.UnitEntity.基本信息
{
    /// <summary>
    /// 工商信息
    /// </summary>
    public class LisenceInfo
    {
        /// <summary>
        /// 报名编号
        /// </summary>
        private int _applyid;


        /// <summary>
        /// 报名编号
        /// </summary>
        public int ApplyID
        {
            // Defaults to 0 until linked to an application.
            get { return _applyid; }
            set { _applyid = value; }
        }


        /// <summary>
        /// 登录注册类型
        /// </summary>
        private int _regtype;


        /// <summary>
        /// 登录注册类型
        /// </summary>
        public int RegType
        {
            // An int code whose meanings are not defined in this class. Keep the stored values
            // consistent with whatever code reads them.
            get { return _regtype; }
            set { _regtype = value; }
        }


        /// <summary>
        /// 工商注册号
        /// </summary>
        private string _regcode;


        /// <summary>
        /// 工商注册号
        /// </summary>
        public string RegCode
        {
            // Kept as a string so that leading zeros and letters survive.
            get { return _regcode; }
            set { _regcode = value; }
        }


        /// <summary>
        /// 成立时间/核准日期
        /// </summary>
        private DateTime _createdate;


        /// <summary>
        /// 成立时间/核准日期
        /// </summary>
        public DateTime CreateDate
        {
            // An unset date reads as DateTime.MinValue. Callers must treat that value as "not
            // given".
            get { return _createdate; }
            set { _createdate = value; }
        }


        /// <summary>
        /// 营业执照到期日期
        /// </summary>
        private DateTime _expiredate;


        /// <summary>
        /// 营业执照到期日期
        /// </summary>
        public DateTime ExpireDate
        {
            // Nothing here enforces ExpireDate after CreateDate. A record with the two reversed is
            // accepted as it is.
            get { return _expiredate; }
            set { _expiredate = value; }
        }


        /// <summary>
        /// 注册资本
        /// </summary>
        private double _regcapital;


        /// <summary>
        /// 注册资本
        /// </summary>
        public double RegCapital
        {
            // RegCapital is a double, so sums of many amounts may show binary rounding, for
            // example 0.1 + 0.2 giving 0.30000000000000004. The amount only makes sense together
            // with CurrencyType.
            get { return _regcapital; }
            set { _regcapital = value; }
        }


        /// <summary>
        /// 币种
        /// </summary>
        private string _currencytype;


        /// <summary>
        /// 币种
        /// </summary>
        public string CurrencyType
        {
            // A free-text currency label that goes with RegCapital. Nothing converts between
            // currencies.
            get { return _currencytype; }
            set { _currencytype = value; }
        }


        /// <summary>
        /// 公司性质
        /// </summary>
        private string _companyproperty;


        /// <summary>
        /// 公司性质
        /// </summary>
        public string CompanyProperty
        {
            get { return _companyproperty; }
            set { _companyproperty = value; }
        }


        /// <summary>
        /// 单位类型
        /// </summary>
        private string _unittype;


        /// <summary>
        /// 单位类型
        /// </summary>
        public string UnitType
        {
            get { return _unittype; }
            set { _unittype = value; }
        }


        /// <summary>
        /// 经营范围
        /// </summary>
        private string _scope;


        /// <summary>
        /// 经营范围
        /// </summary>
        public string Scope
        {
            // The business scope is free text of arbitrary length.
            get { return _scope; }
            set { _scope = value; }
        }


        /// <summary>
        /// 注册地址
        /// </summary>
        private string _regaddress;


        /// <summary>
        /// 注册地址
        /// </summary>
        public string RegAddress
        {
            get { return _regaddress; }
            set { _regaddress = value; }
        }


        /// <summary>
        /// 法人代表姓名
        /// </summary>
        private string _legalname;


        /// <summary>
        /// 法人代表姓名
        /// </summary>
        public string LegalName
        {
            // LegalName and LegalDuty describe the same person, so update them together.
            get { return _legalname; }
            set { _legalname = value; }
        }


        /// <summary>
        /// 法人代表职务
        /// </summary>
        private string _legalduty;


        /// <summary>
        /// 法人代表职务
        /// </summary>
        public string LegalDuty
        {
            get { return _legalduty; }
            set { _legalduty = value; }
        }


        /// <summary>
        /// 注册地址的行政区划代码
        /// </summary>
        private string _regaddresscode;


        /// <summary>
        /// 注册地址的行政区划代码
        /// </summary>
        public string RegAddressCode
        {
            // RegAddressCode and ProvinceID are stored separately. Nothing derives one from the
            // other or checks that they agree.
            get { return _regaddresscode; }
            set { _regaddresscode = value; }
        }


        /// <summary>
        /// 省份代码
        /// </summary>
        private string _provinceid;


        /// <summary>
        /// 省份代码
        /// </summary>
        public string ProvinceID
        {
            get { return _provinceid; }
            set { _provinceid = value; }
        }


        /// <summary>
        /// 营业执照扫描文件
        /// </summary>
        private string _licencefile;


        /// <summary>
        /// 营业执照扫描文件
        /// </summary>
        public string LicenceFile
        {
            // Holds a reference to the licence scan, not its bytes.
            get { return _licencefile; }
            set { _licencefile = value; }
        }


    }
}
