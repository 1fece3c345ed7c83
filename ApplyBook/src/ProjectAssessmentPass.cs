/*
 * Records one assessed project for an application: the project name, the institution that assessed
 * it, the level it got and a remark. Each property only wraps its backing field, so the object is
 * a plain container that other code fills and reads.
 */
namespace ApplyBook
{

    /// <summary>
    /// 通过项目的评估实体类
    /// </summary>
    public class ProjectAssessmentPass
    {
        private int _applyID;

        /// <summary>
        /// 申请ID
        /// </summary>
        public int ApplyID
        {
            get { return _applyID; }
            set { _applyID = value; }
        }
        private int _iD;

        /// <summary>
        /// Record ID, distinct from ApplyID; it stays 0 until assigned.
        /// </summary>
        public int ID
        {
            get { return _iD; }
            set { _iD = value; }
        }
        private string _projectName;

        /// <summary>
        /// 项目名称
        /// </summary>
        public string ProjectName
        {
            get { return _projectName; }
            set { _projectName = value; }
        }
        private string _assessmentInstitutionName;

        /// <summary>
        /// 评估机构名称
        /// </summary>
        public string AssessmentInstitutionName
        {
            get { return _assessmentInstitutionName; }
            set { _assessmentInstitutionName = value; }
        }
        /// <summary>
        /// The level is free text, not a number or enum, so any ordering or comparison of levels
        /// has to be done by the caller.
        /// </summary>
        private string _assessmentLevel;

        /// <summary>
        /// 评估等级
        /// </summary>
        public string AssessmentLevel
        {
            get { return _assessmentLevel; }
            set { _assessmentLevel = value; }
        }
        private string _remark;

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
    }
}
