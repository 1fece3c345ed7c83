/*
 * Describes one agent product named in an application: its name, its maker and the certification
 * it holds, all kept as given.
 */
namespace ApplyBook.UnitEntity.调查表信息
{
    /// <summary>
    /// 代理类产品实体类
    /// </summary>
    public class AgentProduct
    {
        /// <summary>
        /// PriductID is this product's own ID and ApplyID links it to the application; the two are
        /// independent ints, both 0 until set.
        /// </summary>
        private int _priductID;

        /// <summary>
        /// 代理产品ID
        /// </summary>
        public int PriductID
        {
            get { return _priductID; }
            set { _priductID = value; }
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
        private string _name;

        /// <summary>
        /// 产品名称
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _provider;

        /// <summary>
        /// 生产商
        /// </summary>
        public string Provider
        {
            get { return _provider; }
            set { _provider = value; }
        }
        /// <summary>
        /// Certification is a single string, so several certifications have to be packed into one
        /// value by the caller.
        /// </summary>
        private string _certification;

        /// <summary>
        /// 产品具有的认证
        /// </summary>
        public string Certification
        {
            get { return _certification; }
            set { _certification = value; }
        }
    }
}
