/*
 * Holds three free-text notes for an application, Project_NoPass, Lawbreak and Other_Explain,
 * keyed only by ApplyID. Unlike the row classes it has no ID of its own, and its properties just
 * pass values through.
 */
namespace ApplyBook.UnitEntity.其他信息
{
    /// <summary>
    /// 单位其他情况
    /// </summary>
    public class OtherExplain
    {
        private int _ApplyID;
        private string _Project_NoPass;
        private string _Lawbreak;
        private string _Other_Explain;
        public int ApplyID { get { return _ApplyID; } set { _ApplyID = value; } }
        public string Project_NoPass { get { return _Project_NoPass; } set { _Project_NoPass = value; } }
        public string Lawbreak { get { return _Lawbreak; } set { _Lawbreak = value; } }
        public string Other_Explain { get { return _Other_Explain; } set { _Other_Explain = value; } }
    }
}
