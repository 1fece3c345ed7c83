/*
 * Holds one lab-equipment row for an application: an equipment description, a unit count, the
 * security configuration and a remark, keyed by ApplyID and ID. Each property reads or writes its
 * backing field with no checks.
 */
namespace ApplyBook
{
    public class SimulationLabEnv
    {
        private int _ApplyID;

        private int _ID;

        private string _EquipmentInfo;           //设备信息

        /// <summary>
        /// Count is a plain int, so 0 is both the unset default and a valid entry, and negative
        /// values are not rejected.
        /// </summary>
        private int _Count;        //数量

        private string _Configuration;         //安全配置

        private string _Remark;       //备注
        public int ApplyID
        {
            get { return _ApplyID; }
            set { _ApplyID = value; }
        }

        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        public string EquipmentInfo
        {
            get { return _EquipmentInfo; }
            set { _EquipmentInfo = value; }
        }

        public int Count
        {
            get { return _Count; }
            set { _Count = value; }
        }

        public string Configuration
        {
            get { return _Configuration; }
            set { _Configuration = value; }
        }

        public string Remark
        {
            get { return _Remark; }
            set { _Remark = value; }
        }
    }
}
