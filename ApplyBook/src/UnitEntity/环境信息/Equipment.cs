/*
 * Records an application's hardware inventory as five pairs, each a description string with an int
 * count: servers, workstations, network devices, security tools and others. Each property reads or
 * writes its backing field with no validation. The class has no row ID, only ApplyID.
 */
namespace ApplyBook.UnitEntity.环境信息
{
    public class Equipment
    {
        private int _ApplyID;//申请单ID
        private string _Servers;//服务器
        /// <summary>
        /// Each count is independent of its description text. Listing three server models while
        /// leaving this at 0 is stored as is.
        /// </summary>
        private int _Server_Num;
        private string _WorkStation;
        private int _Workstation_Num;
        private string _NetworkEquip;//主要网络设备
        private int _NetworkEquip_Num;
        private string _NetSecurityTools;//网络安全工具
        private int _NetSecurityTools_Num;
        private string _Others;
        private int _Others_Num;
       
        public int ApplyID
        {
            get { return _ApplyID; }
            set { _ApplyID = value; }
        }
        public string Servers
        {
            get { return _Servers; }
            set { _Servers = value; }
        }
        /// <summary>
        /// Property names differ in casing between pairs, such as WorkStation with Workstation_Num,
        /// so references must use each name exactly as spelled.
        /// </summary>
        public int  Server_Num
        {
            get { return _Server_Num; }
            set { _Server_Num = value; }
        }
        public string  WorkStation
        {
            get { return _WorkStation; }
            set { _WorkStation = value; }
        }
        public int Workstation_Num
        {
            get { return _Workstation_Num; }
            set { _Workstation_Num = value; }
        }
        public string  NetworkEquip
        {
            get { return _NetworkEquip; }
            set { _NetworkEquip = value; }
        }
        public int NetworkEquip_Num
        {
            get { return _NetworkEquip_Num; }
            set { _NetworkEquip_Num = value; }
        }
        public string NetSecurityTools
        {
            get { return _NetSecurityTools; }
            set { _NetSecurityTools = value; }
        }
        public int NetSecurityTools_Num
        {
            get { return _NetSecurityTools_Num; }
            set { _NetSecurityTools_Num = value; }
        }
        public string  Others
        {
            get { return _Others; }
            set { _Others = value; }
        }
        public int Others_Num
        {
            get { return _Others_Num; }
            set { _Others_Num = value; }
        }
    }
}
