/*
 * Holds one security-product row for an application: product name, model, certification status and
 * remark as strings, plus ApplyID and ID, each behind a plain get/set property. Unset strings stay
 * null.
 */
namespace ApplyBook
{
    /// <summary>
    /// 设备信息（类别为安全类）
    /// </summary>
    public class SecurityProducts
    {
        private int _ApplyID;//申请单ID
        private int _ID;        //序号
        private string _ProductName;//产品名称
        private string _VersionModel;//型号
        /// <summary>
        /// Free text, not a flag or code, so any wording passes through unchanged.
        /// </summary>
        private string _CertificationSituation;//认定情况
        private string _Remark; //备注

        public int ApplyID { get { return _ApplyID; } set { _ApplyID = value; } }
        public int ID { get { return _ID; } set { _ID = value; } }
        public string ProductName { get { return _ProductName; } set { _ProductName = value; } }
        public string VersionModel { get { return _VersionModel; } set { _VersionModel = value; } }
        public string CertificationSituation { get { return _CertificationSituation; } set { _CertificationSituation = value; } }
        public string Remark { get { return _Remark; } set { _Remark = value; } }
    }
}
