namespace ApplyBook.UnitEntity.技术信息
{
    /// <summary>
    /// 网站安全服务概况表
    /// </summary>
    public class WebSite
    {
        /// <summary>
        /// 网站标识
        /// </summary>
        private int _siteid;


        /// <summary>
        /// 网站标识
        /// </summary>
        public int SiteID
        {
            // SiteID keys the site record, and ApplyID links it to the application. Each
            // application may list several sites.
            get { return _siteid; }
            set { _siteid = value; }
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
            get { return _applyid; }
            set { _applyid = value; }
        }


        /// <summary>
        /// 官方主页
        /// </summary>
        private string _homepage;


        /// <summary>
        /// 官方主页
        /// </summary>
        public string Homepage
        {
            // Stored as entered, with no URL check.
            get { return _homepage; }
            set { _homepage = value; }
        }


        /// <summary>
        /// 服务内容
        /// </summary>
        private string _servicecontent;


        /// <summary>
        /// 服务内容
        /// </summary>
        public string ServiceContent
        {
            get { return _servicecontent; }
            set { _servicecontent = value; }
        }


        /// <summary>
        /// 升级周期
        /// </summary>
        private string _updateperiod;


        /// <summary>
        /// 升级周期
        /// </summary>
        public string UpdatePeriod
        {
            // UpdatePeriod is free text, not a TimeSpan, so it cannot be used in date arithmetic
            // without parsing it first.
            get { return _updateperiod; }
            set { _updateperiod = value; }
        }


        /// <summary>
        /// 网站维护人数
        /// </summary>
        private int _maintancepersons;


        /// <summary>
        /// 网站维护人数
        /// </summary>
        public int MaintancePersons
        {
            // An int with no lower bound here. Negative values are accepted, and 0 is also the
            // unset default.
            get { return _maintancepersons; }
            set { _maintancepersons = value; }
        }


    }
}
