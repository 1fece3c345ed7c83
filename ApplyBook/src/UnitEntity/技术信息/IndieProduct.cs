/*
 * Holds one product row for an application, keyed by ProductID and ApplyID, with name,
 * introduction, features and certification as strings behind pass-through properties.
 */
namespace ApplyBook.UnitEntity.技术信息
{
    public class IndieProduct
    {
        private int _ProductID;
        private int _ApplyID;
        private string _Name;
        private string _Intro;
        private string _Features;
        /// <summary>
        /// Free text; no certificate number format is checked and the value may be absent.
        /// </summary>
        private string _Certification;

        public int ProductID { get { return _ProductID; } set { _ProductID = value; } }
        public int ApplyID { get { return _ApplyID; } set { _ApplyID = value; } }
        public string Name { get { return _Name; } set { _Name = value; } }
        public string Intro { get { return _Intro; } set { _Intro = value; } }
        public string Features { get { return _Features; } set { _Features = value; } }
        public string Certification { get { return _Certification; } set { _Certification = value; } }
    }
}
