/*
 * Holds one row about a product outside the service scope, tied to an application through ApplyID;
 * values are stored as assigned, with only the language defaults of 0 for ints and null for
 * strings.
 */
namespace ApplyBook
{

    /// <summary>
    /// 不再服务范围内的产品实体类
    /// </summary>
    public class NotSecurityProducts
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
        /// ID is separate from ApplyID, and nothing here makes either value unique, so several
        /// products may carry the same ApplyID.
        /// </summary>
        public int ID
        {
            get { return _iD; }
            set { _iD = value; }
        }
        private string _productName;

        /// <summary>
        /// 产品名称
        /// </summary>
        public string ProductName
        {
            get { return _productName; }
            set { _productName = value; }
        }
        private string _versionOrModel;

        /// <summary>
        /// 版本/型号
        /// </summary>
        public string VersionOrModel
        {
            get { return _versionOrModel; }
            set { _versionOrModel = value; }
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
