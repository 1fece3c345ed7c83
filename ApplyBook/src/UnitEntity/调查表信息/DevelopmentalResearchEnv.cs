/*
 * Describes one development and research test site for an application: its address, floor area,
 * workstation and tester counts, and a remark.
 */
namespace ApplyBook.UnitEntity.调查表信息
{

    /// <summary>
    /// 开发研究试验环境实体类
    /// </summary>
    public class DevelopmentalResearchEnv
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
        /// Record ID, separate from ApplyID; it stays 0 until assigned.
        /// </summary>
        public int ID
        {
            get { return _iD; }
            set { _iD = value; }
        }
        private string _address;

        /// <summary>
        /// 地址
        /// </summary>
        public string Address
        {
            get { return _address; }
            set { _address = value; }
        }
        /// <summary>
        /// Area is a double with no unit enforced, and the counts below are ints with no lower
        /// bound, so negative values are stored as given.
        /// </summary>
        private double _area;

        /// <summary>
        /// 占地面积
        /// </summary>
        public double Area
        {
            get { return _area; }
            set { _area = value; }
        }
        /// <summary>
        /// AtationCount and TesterCount are set independently and nothing relates one to the other;
        /// for example, 3 stations with 10 testers is accepted.
        /// </summary>
        private int _atationCount;

        /// <summary>
        /// 工作站点数
        /// </summary>
        public int AtationCount
        {
            get { return _atationCount; }
            set { _atationCount = value; }
        }
        private int _testerCount;

        /// <summary>
        /// 测试人员数
        /// </summary>
        public int TesterCount
        {
            get { return _testerCount; }
            set { _testerCount = value; }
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
