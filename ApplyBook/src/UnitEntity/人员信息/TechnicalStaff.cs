/*
 * Holds one technical-staff row for an application, keyed by StaffID and ApplyID, with personal,
 * education and job details. Each property is a plain pass-through to its private field, with no
 * format or range checks.
 */
using System;

namespace ApplyBook.UnitEntity.人员信息
{
    /// <summary>
    /// 技术人员
    /// </summary>
    public class TechnicalStaff
    {

        /// <summary>
        /// StaffID is not assigned here; it stays 0 until a caller sets it.
        /// </summary>
        private int _StaffID;
        private int _ApplyID;
        /// <summary>
        /// Department, name, profession, title, post and expertise are all free strings with no
        /// length limit here.
        /// </summary>
        private string _Department;
        private string _Name;
        /// <summary>
        /// Kept as an unchecked string, with no length or checksum validation here.
        /// </summary>
        private string _IDCard;
        private string _GraduateProfession;
        /// <summary>
        /// This is a non-nullable DateTime, so an unset graduation date reads as default(DateTime).
        /// It cannot be told apart from that value being entered.
        /// </summary>
        private DateTime _GraduateDate;
        private string _Xueli;
        private string _JobTitle;
        private string _JobPost;
        private string _Expertise;
        /// <summary>
        /// Unset string fields stay null rather than empty, so callers that format them must handle
        /// null.
        /// </summary>
        private string _Remark;

        /// <summary>
        /// 序号
        /// </summary>
        public int StaffID
        {
            get { return _StaffID; }
            set { _StaffID = value; }
        }
        /// <summary>
        /// 申请单ID
        /// </summary>
        public int ApplyID
        {
            get { return _ApplyID; }
            set { _ApplyID = value; }
        }
        /// <summary>
        /// 部门
        /// </summary>
        public string Department
        {
            get { return _Department; }
            set { _Department = value; }
        }
        /// <summary>
        /// 姓名
        /// </summary>
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        /// <summary>
        /// 身份证
        /// </summary>
        public string IDCard
        {
            get { return _IDCard; }
            set { _IDCard = value; }
        }
        /// <summary>
        /// 毕业院校和专业
        /// </summary>
        public string GraduateProfession
        {
            get { return _GraduateProfession; }
            set { _GraduateProfession = value; }
        }
        /// <summary>
        /// 毕业时间
        /// </summary>
        public DateTime GraduateDate
        {
            get { return _GraduateDate; }
            set { _GraduateDate = value; }
        }
        /// <summary>
        /// Stored and returned unchanged, with no fixed set of values enforced.
        /// </summary>
        public string Xueli
        {
            get { return _Xueli; }
            set { _Xueli = value; }
        }
        /// <summary>
        /// 职称
        /// </summary>
        public string JobTitle
        {
            get { return _JobTitle; }
            set { _JobTitle = value; }
        }
        /// <summary>
        /// 职务
        /// </summary>
        public string JobPost
        {
            get { return _JobPost; }
            set { _JobPost = value; }
        }
        /// <summary>
        /// 专长
        /// </summary>
        public string Expertise
        {
            get { return _Expertise; }
            set { _Expertise = value; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return _Remark; }
            set { _Remark = value; }
        }
    }
}
