/*
 * Holds the personal and career profile of one responsible person for an application: type, name,
 * sex, birth and graduation dates, duty, title, education, school, major, years of work, resume
 * and yearly performance. Each property only wraps a private field, so the class carries data and
 * applies no rules.
 */
using System;

namespace ApplyBook.UnitEntity.人员信息
{
    /// <summary>
    /// 负责人实体类
    /// </summary>
    public class Leader
    {

        /// <summary>
        /// LeaderID is this record's own key, separate from the ApplyID that links the person to an
        /// application.
        /// </summary>
        private int _leaderID;

        /// <summary>
        /// 负责人ID
        /// </summary>
        public int LeaderID
        {
            get { return _leaderID; }
            set { _leaderID = value; }
        }
        private int _applyID;

        /// <summary>
        /// 申请ID
        /// </summary>
        public int ApplyID
        {
            get { return _applyID; }
            set { _applyID = value; }
        }
        /// <summary>
        /// LeaderType is a free string; no set of allowed types is checked here.
        /// </summary>
        private string _leaderType;

        /// <summary>
        /// 负责人类型
        /// </summary>
        public string LeaderType
        {
            get { return _leaderType; }
            set { _leaderType = value; }
        }
        private string _name;

        /// <summary>
        /// 姓名
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _sex;

        /// <summary>
        /// 性别
        /// </summary>
        public string Sex
        {
            get { return _sex; }
            set { _sex = value; }
        }
        /// <summary>
        /// Birthday is a value type, so a birthday that was never assigned reads as
        /// DateTime.MinValue, not null, and a test for missing data has to compare against that
        /// value.
        /// </summary>
        private DateTime _birthday;

        /// <summary>
        /// 生日
        /// </summary>
        public DateTime Birthday
        {
            get { return _birthday; }
            set { _birthday = value; }
        }
        private string _duty;

        /// <summary>
        /// 职务
        /// </summary>
        public string Duty
        {
            get { return _duty; }
            set { _duty = value; }
        }
        private string _jobTitle;

        /// <summary>
        /// 职位
        /// </summary>
        public string JobTitle
        {
            get { return _jobTitle; }
            set { _jobTitle = value; }
        }
        private string _xueLi;

        /// <summary>
        /// 学历
        /// </summary>
        public string XueLi
        {
            get { return _xueLi; }
            set { _xueLi = value; }
        }
        private string _graduateSchool;

        /// <summary>
        /// 毕业学校
        /// </summary>
        public string GraduateSchool
        {
            get { return _graduateSchool; }
            set { _graduateSchool = value; }
        }
        private string _graduateProfession;

        /// <summary>
        /// 毕业专业
        /// </summary>
        public string GraduateProfession
        {
            get { return _graduateProfession; }
            set { _graduateProfession = value; }
        }
        /// <summary>
        /// GraduateDate is not checked against Birthday, so a graduation dated before birth is
        /// stored as given.
        /// </summary>
        private DateTime _graduateDate;

        /// <summary>
        /// 毕业日期
        /// </summary>
        public DateTime GraduateDate
        {
            get { return _graduateDate; }
            set { _graduateDate = value; }
        }
        /// <summary>
        /// WorkYears is set on its own and is not computed from GraduateDate, so the two values can
        /// disagree.
        /// </summary>
        private int _workYears;

        /// <summary>
        /// 工作年限
        /// </summary>
        public int WorkYears
        {
            get { return _workYears; }
            set { _workYears = value; }
        }
        /// <summary>
        /// Resume and JobPerformance hold free text; no length limit is set here.
        /// </summary>
        private string _resume;

        /// <summary>
        /// 个人简历
        /// </summary>
        public string Resume
        {
            get { return _resume; }
            set { _resume = value; }
        }
        private string _jobPerformance;

        /// <summary>
        /// 历年工作业绩
        /// </summary>
        public string JobPerformance
        {
            get { return _jobPerformance; }
            set { _jobPerformance = value; }
        }
    }
}
