using System;

namespace ApplyBook.UnitEntity.资质信息
{
    /// <summary>
    /// 主要安服资质获得情况
    /// </summary>
    public class QualifyGet
    {
        /// <summary>
        /// 资质自增
        /// </summary>
        private int _qualifyid;


        /// <summary>
        /// 资质自增
        /// </summary>
        public int QualifyID
        {
            // Starts at 0 until storage assigns it.
            get { return _qualifyid; }
            set { _qualifyid = value; }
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
        private string _qualifyname;


        /// <summary>
        /// 资质名称
        /// </summary>
        public string QualifyName
        {
            // This class has the same shape as Aptitude but different member names, so map the two
            // by their meaning, not their names.
            get { return _qualifyname; }
            set { _qualifyname = value; }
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
            // An unset date reads as DateTime.MinValue.
            get { return _getdate; }
            set { _getdate = value; }
        }


        /// <summary>
        /// 资质过期日期
        /// </summary>
        private DateTime _expiredatde;


        /// <summary>
        /// 资质过期日期
        /// </summary>
        public DateTime ExpireDatde
        {
            // The property name is spelled as shown. Code and serialized data bound by name depend
            // on that exact spelling.
            get { return _expiredatde; }
            set { _expiredatde = value; }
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
            // The issuer is free text.
            get { return _issuedunit; }
            set { _issuedunit = value; }
        }


    }
}
