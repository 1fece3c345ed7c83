/*
 * Holds an application's general organisation text: basic and department introductions, the
 * OrganizationChart string and a staff total. It is keyed by ApplyID through pass-through
 * properties.
 */
namespace ApplyBook.UnitEntity.基本信息
{
    /// <summary>
    /// 基本信息
    /// </summary>
    public class UnitOverview
    {
        private int _ApplyID;
        private string _BasicIntro;
        private string _DepartmentIntro;
        private string _OrganizationChart;
        /// <summary>
        /// Entered directly and not counted from any staff records, so the two can disagree.
        /// </summary>
        private int _TotalPersons;

        public int ApplyID { get { return _ApplyID; } set { _ApplyID = value; } }
        public string BasicIntro { get { return _BasicIntro; } set { _BasicIntro = value; } }
        public string DepartmentIntro { get { return _DepartmentIntro; } set { _DepartmentIntro = value; } }
        public string OrganizationChart { get { return _OrganizationChart; } set { _OrganizationChart = value; } }
        public int TotalPersons { get { return _TotalPersons; } set { _TotalPersons = value; } }
    }
}
