namespace ApplyBook.UnitEntity.基本信息
{
    /// <summary>
    /// 申请单位基本信息
    /// </summary>
    public class UnitBaseInfo
    {
        /// <summary>
        /// 申请单位编号
        /// </summary>
        private int _applyid;


        /// <summary>
        /// 申请单位编号
        /// </summary>
        public int ApplyID
        {
            // The key that the other records refer to through their own ApplyID fields. Change its
            // type here and everywhere else together.
            get { return _applyid; }
            set { _applyid = value; }
        }


        /// <summary>
        /// 单位中文名称
        /// </summary>
        private string _unitname_cn;


        /// <summary>
        /// 单位中文名称
        /// </summary>
        public string UnitName_cn
        {
            // The Chinese and English names are separate and independent. Nothing keeps them
            // consistent.
            get { return _unitname_cn; }
            set { _unitname_cn = value; }
        }


        /// <summary>
        /// 单位英文名称
        /// </summary>
        private string _unitname_en;


        /// <summary>
        /// 单位英文名称
        /// </summary>
        public string UnitName_en
        {
            get { return _unitname_en; }
            set { _unitname_en = value; }
        }


        /// <summary>
        /// 单位地址的行政区划代码
        /// </summary>
        private string _addresscode;


        /// <summary>
        /// 单位地址的行政区划代码
        /// </summary>
        public string AddressCode
        {
            // The administrative region code is kept apart from the free-text Address. The two are
            // not checked against each other.
            get { return _addresscode; }
            set { _addresscode = value; }
        }


        /// <summary>
        /// 申请单位地址
        /// </summary>
        private string _address;


        /// <summary>
        /// 申请单位地址
        /// </summary>
        public string Address
        {
            get { return _address; }
            set { _address = value; }
        }


        /// <summary>
        /// 申请单位地址邮编
        /// </summary>
        private string _postalcode;


        /// <summary>
        /// 申请单位地址邮编
        /// </summary>
        public string PostalCode
        {
            // Postal codes are strings so that leading zeros are kept.
            get { return _postalcode; }
            set { _postalcode = value; }
        }


        /// <summary>
        /// 联系人
        /// </summary>
        private string _linkman;


        /// <summary>
        /// 联系人
        /// </summary>
        public string LinkMan
        {
            get { return _linkman; }
            set { _linkman = value; }
        }


        /// <summary>
        /// 联系人职务
        /// </summary>
        private string _linkduty;


        /// <summary>
        /// 联系人职务
        /// </summary>
        public string LinkDuty
        {
            // LinkDuty belongs to LinkMan, so update the two together.
            get { return _linkduty; }
            set { _linkduty = value; }
        }


        /// <summary>
        /// 联系人邮箱
        /// </summary>
        private string _email;


        /// <summary>
        /// 联系人邮箱
        /// </summary>
        public string Email
        {
            // Stored without any format check.
            get { return _email; }
            set { _email = value; }
        }


        /// <summary>
        /// 联系人电话
        /// </summary>
        private string _phone;


        /// <summary>
        /// 联系人电话
        /// </summary>
        public string Phone
        {
            // Phone, Fax and MobilePhone are all strings so that separators and leading zeros
            // survive.
            get { return _phone; }
            set { _phone = value; }
        }


        /// <summary>
        /// 传真号
        /// </summary>
        private string _fax;


        /// <summary>
        /// 传真号
        /// </summary>
        public string Fax
        {
            get { return _fax; }
            set { _fax = value; }
        }


        /// <summary>
        /// 手机号
        /// </summary>
        private string _mobilephone;


        /// <summary>
        /// 手机号
        /// </summary>
        public string MobilePhone
        {
            get { return _mobilephone; }
            set { _mobilephone = value; }
        }


        /// <summary>
        /// 总经理
        /// </summary>
        private string _generalmanager;


        /// <summary>
        /// 总经理
        /// </summary>
        public string GeneralManager
        {
            // A name only. Nothing here links it to a staff record.
            get { return _generalmanager; }
            set { _generalmanager = value; }
        }

        /// <summary>
        /// 证件扫描件
        /// </summary>
        private string _certFile;

        /// <summary>
        /// 证件扫描件
        /// </summary>
        public string CertFile
        {
            // Holds a reference to a scanned file, not the file's content. The file itself is
            // stored and removed elsewhere.
            get { return _certFile; }
            set { _certFile = value; }
        }
    }
}
