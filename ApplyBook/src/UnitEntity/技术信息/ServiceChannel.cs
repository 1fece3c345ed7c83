namespace ApplyBook.UnitEntity.技术信息
{
    /// <summary>
    /// 服务渠道概况
    /// </summary>
    public class ServiceChannel
    {
        /// <summary>
        /// 申请编号
        /// </summary>
        private int _applyid;


        /// <summary>
        /// 申请编号
        /// </summary>
        public int ApplyID
        {
            // This class carries no key of its own. ApplyID is its only identifier, which fits one
            // channel record per application.
            get { return _applyid; }
            set { _applyid = value; }
        }


        /// <summary>
        /// 公司网站
        /// </summary>
        private string _website;


        /// <summary>
        /// 公司网站
        /// </summary>
        public string WebSite
        {
            // Stored as given. Nothing here checks that it is a well-formed address.
            get { return _website; }
            set { _website = value; }
        }


        /// <summary>
        /// 官方代理
        /// </summary>
        private string _officeandagent;


        /// <summary>
        /// 官方代理
        /// </summary>
        public string OfficeAndAgent
        {
            get { return _officeandagent; }
            set { _officeandagent = value; }
        }


        /// <summary>
        /// 热线电话
        /// </summary>
        private string _hotline;


        /// <summary>
        /// 热线电话
        /// </summary>
        public string Hotline
        {
            // Kept as a string so leading zeros, dashes and extensions survive. Don't change it to
            // a numeric type.
            get { return _hotline; }
            set { _hotline = value; }
        }


        /// <summary>
        /// Others
        /// </summary>
        private string _others;


        /// <summary>
        /// Others
        /// </summary>
        public string Others
        {
            // Free text for channels not covered by the three fields above.
            get { return _others; }
            set { _others = value; }
        }


    }
}
