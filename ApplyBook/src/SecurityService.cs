/*
 * Describes the service record of one application: the main industry served, how many services and
 * government projects there were, the largest and the most important project, and a remark. Counts
 * are plain ints with no range check, so negative values are accepted as given.
 */
namespace ApplyBook
{
    /// <summary>
    /// 服务实体类
    /// </summary>
    public class SecurityService
    {
         private int _iD;

        /// <summary>
        /// Record ID, separate from ApplyID; it stays 0 until set.
        /// </summary>
        public int ID
        {
            get { return _iD; }
            set { _iD = value; }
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
        private string _mainIndustry;

        /// <summary>
        /// 服务的主要行业
        /// </summary>
        public string MainIndustry
        {
            get { return _mainIndustry; }
            set { _mainIndustry = value; }
        }
        /// <summary>
        /// Nothing ties ServiceCount to GovernmentProjectCount, so a government count larger than
        /// the total is stored without complaint.
        /// </summary>
        private int _serviceCount;

        /// <summary>
        /// 服务数量
        /// </summary>
        public int ServiceCount
        {
            get { return _serviceCount; }
            set { _serviceCount = value; }
        }
        /// <summary>
        /// MaxProject and ImportanProjectt are free-text descriptions, not references to other
        /// records.
        /// </summary>
        private string _maxProject;

        /// <summary>
        /// 服务的最大项目描述
        /// </summary>
        public string MaxProject
        {
            get { return _maxProject; }
            set { _maxProject = value; }
        }
        private string _importanProjectt;

        /// <summary>
        /// 最重要的项目
        /// </summary>
        public string ImportanProjectt
        {
            get { return _importanProjectt; }
            set { _importanProjectt = value; }
        }
        private int _governmentProjectCount;

        /// <summary>
        /// 政府项目数量
        /// </summary>
        public int GovernmentProjectCount
        {
            get { return _governmentProjectCount; }
            set { _governmentProjectCount = value; }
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
