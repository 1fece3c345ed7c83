namespace ApplyBook.UnitEntity.人员信息
{
    /// <summary>
    /// 全部人数统计表
    /// </summary>
    public class AllStaff
    {
        /// <summary>
        /// 统计标识
        /// </summary>
        private int _staffid;


        /// <summary>
        /// 统计标识
        /// </summary>
        public int StaffID
        {
            // StaffID keys a single staff row, and ApplyID groups the rows by application.
            get { return _staffid; }
            set { _staffid = value; }
        }


        /// <summary>
        /// 申请单位标识
        /// </summary>
        private int _applyid;


        /// <summary>
        /// 申请单位标识
        /// </summary>
        public int ApplyID
        {
            get { return _applyid; }
            set { _applyid = value; }
        }


        /// <summary>
        /// 部门名称
        /// </summary>
        private string _department;


        /// <summary>
        /// 部门名称
        /// </summary>
        public string Department
        {
            // Department is free text, so grouping by department depends on the exact spelling.
            get { return _department; }
            set { _department = value; }
        }


        /// <summary>
        /// 员工姓名
        /// </summary>
        private string _name;


        /// <summary>
        /// 员工姓名
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }


        /// <summary>
        /// 所学专业
        /// </summary>
        private string _graduateprofession;


        /// <summary>
        /// 所学专业
        /// </summary>
        public string GraduateProfession
        {
            // The education fields are stored as entered. There is no fixed list of values.
            get { return _graduateprofession; }
            set { _graduateprofession = value; }
        }


        /// <summary>
        /// 现职务
        /// </summary>
        private string _job;


        /// <summary>
        /// 现职务
        /// </summary>
        public string Job
        {
            get { return _job; }
            set { _job = value; }
        }


        /// <summary>
        /// 学历
        /// </summary>
        private string _xueli;


        /// <summary>
        /// 学历
        /// </summary>
        public string Xueli
        {
            // The property name is used as it stands. Renaming it changes any serialized or bound
            // name.
            get { return _xueli; }
            set { _xueli = value; }
        }


        /// <summary>
        /// 职称
        /// </summary>
        private string _jobtitle;


        /// <summary>
        /// 职称
        /// </summary>
        public string JobTitle
        {
            get { return _jobtitle; }
            set { _jobtitle = value; }
        }


        /// <summary>
        /// 备注
        /// </summary>
        private string _remark;


        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }


        /// <summary>
        /// 性别
        /// </summary>
        private string _sex;


        /// <summary>
        /// 性别
        /// </summary>
        public string Sex
        {
            // Sex is a free string, not an enum, so nothing limits the values it can take.
            get { return _sex; }
            set { _sex = value; }
        }


    }
}
