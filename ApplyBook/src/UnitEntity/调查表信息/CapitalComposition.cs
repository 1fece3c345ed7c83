/*
 * Holds one shareholder row for an application: the stockholder, invested amount, share, capital
 * form and remark. It is keyed by ApplyID and ID, each behind a pass-through property.
 */
namespace ApplyBook.UnitEntity.调查表信息
{
    public class CapitalComposition
    {
        private int _ApplyID;
        private int _ID;
        private string _Stockholder;
        private double _InvestmentAmounts;
        /// <summary>
        /// Kept as a string and not derived from InvestmentAmounts. With amounts of 30 and 70
        /// across two rows, each share stays null until set.
        /// </summary>
        private string _InvestmentProportion;
        private string _CapitalForm;
        private string _Remark;

        public int ApplyID { get { return _ApplyID; } set { _ApplyID = value; } }
        public int ID { get { return _ID; } set { _ID = value; } }
        public string Stockholder { get { return _Stockholder; } set { _Stockholder = value; } }
        public double InvestmentAmounts { get { return _InvestmentAmounts; } set { _InvestmentAmounts = value; } }
        public string InvestmentProportion { get { return _InvestmentProportion; } set { _InvestmentProportion = value; } }
        public string CapitalForm { get { return _CapitalForm; } set { _CapitalForm = value; } }
        public string Remark { get { return _Remark; } set { _Remark = value; } }
    }
}
