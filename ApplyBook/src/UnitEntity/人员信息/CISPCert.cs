using System;

namespace ApplyBook.UnitEntity.人员信息
{
    /// <summary>
    /// CISP证书持有人基本信息
    /// </summary>
    public class CISPCert
    {
        /// <summary>
        /// 证书自增
        /// </summary>
        private int _certid;


        /// <summary>
        /// 证书自增
        /// </summary>
        public int CertID
        {
            // Read as auto-increment by its comment, so it stays 0 on a new instance until storage
            // assigns it.
            get { return _certid; }
            set { _certid = value; }
        }


        /// <summary>
        /// 申请单位标识
        /// </summary>
        private int _applyid;


        /// <summary>
        /// 申请单位标识
        /// </summary>
        public int ApplyID
        {
            // Links the certificate to the applying unit. A unit can hold many certificates.
            get { return _applyid; }
            set { _applyid = value; }
        }


        /// <summary>
        /// 证书编号
        /// </summary>
        private string _certno;


        /// <summary>
        /// 证书编号
        /// </summary>
        public string CertNo
        {
            // CertNo is a string and is not checked for duplicates here.
            get { return _certno; }
            set { _certno = value; }
        }


        /// <summary>
        /// 持有人
        /// </summary>
        private string _name;


        /// <summary>
        /// 持有人
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }


        /// <summary>
        /// 注册日期
        /// </summary>
        private DateTime _regdate;


        /// <summary>
        /// 注册日期
        /// </summary>
        public DateTime RegDate
        {
            // RegDate and ExpireDate both default to DateTime.MinValue when unset. Their order is
            // not enforced.
            get { return _regdate; }
            set { _regdate = value; }
        }


        /// <summary>
        /// 证件过期日期
        /// </summary>
        private DateTime _expiredate;


        /// <summary>
        /// 证件过期日期
        /// </summary>
        public DateTime ExpireDate
        {
            get { return _expiredate; }
            set { _expiredate = value; }
        }


    }
}
