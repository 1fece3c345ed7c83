/*
 * Holds one office-site row for an application: address, area, the AtationCount number and a
 * remark, each behind a plain get/set property that does no validation.
 */
namespace ApplyBook
{
    /// <summary>
    /// 设备信息（类别为办公类）
    /// </summary>
    public class OfficeEnvironment
    {
        private int _ApplyID;//申请单ID
        private int _ID;        //序号
        private string _Address;//地址
        /// <summary>
        /// Area is a double with no unit or range check, so a zero or negative value is stored as
        /// given.
        /// </summary>
        private double _Area;//面积
        private int _AtationCount;//工位
        private string _Remark; //备注

        public int ApplyID { get { return _ApplyID; } set { _ApplyID = value; } }
        public int ID { get { return _ID; } set { _ID = value; } }
        public string Address { get { return _Address; } set { _Address = value; } }
        public double Area { get { return _Area; } set { _Area = value; } }
        public int AtationCount { get { return _AtationCount; } set { _AtationCount = value; } }
        public string Remark { get { return _Remark; } set { _Remark = value; } }
    }
}
