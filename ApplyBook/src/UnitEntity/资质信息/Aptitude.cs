using System;

namespace ApplyBook.UnitEntity.资质信息
{
    /// <summary>
    /// One qualification held by the applying unit. Several rows can share one ApplyID.
    /// </summary>
    public class Aptitude
    {
        /// <summary>
        /// 资质自增
        /// </summary>
        private int _aptitudeid;


        /// <summary>
        /// 资质自增
        /// </summary>
        public int AptitudeID
        {
            // Starts at 0 until storage assigns it.
            get { return _aptitudeid; }
            set { _aptitudeid = value; }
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
            get { return _applyid; }
            set { _applyid = value; }
        }


        /// <summary>
        /// 资质名称
        /// </summary>
        private string _name;


        /// <summary>
        /// 资质名称
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }


        /// <summary>
        /// 业务范围
        /// </summary>
        private string _scope;


        /// <summary>
        /// 业务范围
        /// </summary>
        public string Scope
        {
            get { return _scope; }
            set { _scope = value; }
        }


        /// <summary>
        /// 获得日期
        /// </summary>
        private DateTime _getdate;


        /// <summary>
        /// 获得日期
        /// </summary>
        public DateTime GetDate
        {
            // An unset GetDate reads as DateTime.MinValue.
            get { return _getdate; }
            set { _getdate = value; }
        }


        /// <summary>
        /// 资质过期日期
        /// </summary>
        private DateTime _expiredate;


        /// <summary>
        /// 资质过期日期
        /// </summary>
        public DateTime ExpireDate
        {
            // Nothing here requires ExpireDate to be after GetDate. Expiry is not checked when the
            // value is set.
            get { return _expiredate; }
            set { _expiredate = value; }
        }


        /// <summary>
        /// 发证单位
        /// </summary>
        private string _issuedunit;


        /// <summary>
        /// 发证单位
        /// </summary>
        public string IssuedUnit
        {
            // The issuer is free text, not a reference to another record.
            get { return _issuedunit; }
            set { _issuedunit = value; }
        }


    }
}
