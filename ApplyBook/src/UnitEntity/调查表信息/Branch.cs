namespace ApplyBook.UnitEntity.调查表信息
{
    /// <summary>
    /// 分支机构信息
    /// </summary>
    public class Branch
    {
        /// <summary>
        /// 分支机构标识
        /// </summary>
        private int _branchid;


        /// <summary>
        /// 分支机构标识
        /// </summary>
        public int BranchID
        {
            // BranchID identifies the branch itself, while ApplyID ties it to its application. An
            // application can own several branches.
            get { return _branchid; }
            set { _branchid = value; }
        }


        /// <summary>
        /// 申请编号
        /// </summary>
        private int _applyid;


        /// <summary>
        /// 申请编号
        /// </summary>
        public int ApplyID
        {
            // Defaults to 0 until set. Set it before saving so the branch is not left without a
            // parent.
            get { return _applyid; }
            set { _applyid = value; }
        }


        /// <summary>
        /// 机构名称
        /// </summary>
        private string _name;


        /// <summary>
        /// 机构名称
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }


        /// <summary>
        /// 机构地址
        /// </summary>
        private string _address;


        /// <summary>
        /// 机构地址
        /// </summary>
        public string Address
        {
            get { return _address; }
            set { _address = value; }
        }


        /// <summary>
        /// 机构性质
        /// </summary>
        private string _property;


        /// <summary>
        /// 机构性质
        /// </summary>
        public string Property
        {
            // Free text, not an enum, so any comparison of values has to match the exact strings.
            get { return _property; }
            set { _property = value; }
        }


        /// <summary>
        /// 机构规模
        /// </summary>
        private string _size;


        /// <summary>
        /// 机构规模
        /// </summary>
        public string Size
        {
            // Size is a string, so values such as "50-100" are allowed and nothing numeric can be
            // assumed.
            get { return _size; }
            set { _size = value; }
        }


    }
}
