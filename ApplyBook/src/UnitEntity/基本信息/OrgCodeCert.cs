/*
 * Holds an organisation code certificate for an application: the code, the organisation type, the
 * start and end dates of validity, and a string for the scanned file.
 */
using System;

namespace ApplyBook.UnitEntity.基本信息
{
    /// <summary>
    /// 组织机构代码证实体
    /// </summary>
    public class OrgCodeCert
    {
        /// <summary>
        /// There is no separate record ID; ApplyID is the only key-like field here.
        /// </summary>
        private int _applyID;

        /// <summary>
        /// 申请ID
        /// </summary>
        public int ApplyID
        {
            get { return _applyID; }
            set { _applyID = value; }
        }
        private string _orgCode;

        /// <summary>
        /// 机构代码
        /// </summary>
        public string OrgCode
        {
            get { return _orgCode; }
            set { _orgCode = value; }
        }
        private string _orgType;

        /// <summary>
        /// 机构类型
        /// </summary>
        public string OrgType
        {
            get { return _orgType; }
            set { _orgType = value; }
        }
        private DateTime _beginDate;

        /// <summary>
        /// 有效期开始日期
        /// </summary>
        public DateTime BeginDate
        {
            get { return _beginDate; }
            set { _beginDate = value; }
        }
        /// <summary>
        /// ExpireDate is not checked against BeginDate, and nothing here tests whether the
        /// certificate is still valid; both dates read as DateTime.MinValue if never set.
        /// </summary>
        private DateTime  _expireDate;

        /// <summary>
        /// 有效期结束日期
        /// </summary>
        public DateTime ExpireDate
        {
            get { return _expireDate; }
            set { _expireDate = value; }
        }
        /// <summary>
        /// OrgFile is held as a plain string; no file is opened or checked.
        /// </summary>
        private string _orgFile;

        /// <summary>
        /// 扫描件
        /// </summary>
        public string OrgFile
        {
            get { return _orgFile; }
            set { _orgFile = value; }
        }
    }
}
