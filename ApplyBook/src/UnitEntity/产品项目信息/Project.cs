/*
 * Holds one project row for an application. It stores a name, an industry, a total amount and its
 * hardware, software, development, service and other parts. It also stores a service percentage,
 * progress, acceptance, a remark and an income type. Each property only reads or writes its
 * private field.
 */
using System;

namespace ApplyBook.UnitEntity.产品项目信息
{
    /// <summary>
    /// 项目类型 
    /// </summary>
    public class Project
    {
        private int _ProjectID;
        private int _ApplyID;
        private string _Name;
        private string _Industry;
        /// <summary>
        /// Sum is stored on its own and is not computed from the part amounts. With hardware set to
        /// 30 and software to 20, Sum stays 0 until it is assigned.
        /// </summary>
        private double _Sum;
        private double _Sum_Hardware;
        private double _Sum_Software;
        private double _Sum_Develop;
        private double _Sum_Service;
        /// <summary>
        /// This is not derived from Sum_Service and Sum. Setting Sum to 100 and Sum_Service to 40
        /// leaves it at 0 until a caller writes it.
        /// </summary>
        private double _Percent_Service;
        private string _Progress; //进展情况
        private string _Acceptance; //验收情况
        private string _Remark; //备注
        /// <summary>
        /// Any string is accepted; the three listed income types are not enforced.
        /// </summary>
        private string _Content; //收入类型：技术服务 工程收入 其他收入
        private double _Sum_Other;

        public int ProjectID { get { return _ProjectID; } set { _ProjectID = value; } }
        public int ApplyID { get { return _ApplyID; } set { _ApplyID = value; } }
        public string Name { get { return _Name; } set { _Name = value; } }
        public string Industry { get { return _Industry; } set { _Industry = value; } }
        public double Sum { get { return _Sum; } set { _Sum = value; } }
        public double Sum_Hardware { get { return _Sum_Hardware; } set { _Sum_Hardware = value; } }
        public double Sum_Software { get { return _Sum_Software; } set { _Sum_Software = value; } }
        public double Sum_Develop { get { return _Sum_Develop; } set { _Sum_Develop = value; } }
        public double Sum_Service { get { return _Sum_Service; } set { _Sum_Service = value; } }
        public double Percent_Service { get { return _Percent_Service; } set { _Percent_Service = value; } }
        public string Progress { get { return _Progress; } set { _Progress = value; } } //进展情况
        public string Acceptance { get { return _Acceptance; } set { _Acceptance = value; } } //验收情况
        public string Remark { get { return _Remark; } set { _Remark = value; } } //备注
        public string Content { get { return _Content; } set { _Content = value; } }//收入类型：技术服务 工程收入 其他收入
        public double Sum_Other { get { return _Sum_Other; } set { _Sum_Other = value; } }

        public Project()
        { }
    }
}
