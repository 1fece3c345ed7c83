/*
 * Holds one lab address for an application, with its floor area and a remark; values are stored
 * exactly as set.
 */
namespace ApplyBook
{

    /// <summary>
    /// 模拟实验室地址
    /// </summary>
    public class SimulationLabAddress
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
        /// Area is a double with no unit or range enforced here; 0 is both the default and an
        /// accepted value, so an unset area cannot be told apart from one set to zero.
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
