/*
 * Holds one subsidiary row for an application, numbered by SubsidiaryID rather than ID, with name,
 * address and investment share behind pass-through properties.
 */
namespace ApplyBook
{
    public class Subsidiaries
    {
        private int _ApplyID;
        private int _SubsidiaryID;        //序号
        private string _Name;
        private string _Address; //地址
        /// <summary>
        /// This is a string, not a number, so no arithmetic or range check applies to it.
        /// </summary>
        private string _InvestmentProportion;

        public int ApplyID { get { return _ApplyID; } set { _ApplyID = value; } }
        public int SubsidiaryID { get { return _SubsidiaryID; } set { _SubsidiaryID = value; } }
        public string Name { get { return _Name; } set { _Name = value; } }
        public string Address { get { return _Address; } set { _Address = value; } }
        public string InvestmentProportion { get { return _InvestmentProportion; } set { _InvestmentProportion = value; } }
    }
}
