/*
 * Holds one topology-attachment row for an application: ID, ApplyID, an attached-file string and a
 * remark, all behind pass-through properties.
 */
namespace ApplyBook
{
    public class SimulationTestTopology
    {

        private int _ID;

        private int _ApplyID;

        /// <summary>
        /// Only the string is kept. Nothing here opens, checks or stores the file itself.
        /// </summary>
        private string _AttachFile;

        private string _Remark;


        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        public int ApplyID
        {
            get { return _ApplyID; }
            set { _ApplyID = value; }
        }

        public string AttachFile
        {
            get { return _AttachFile; }
            set { _AttachFile = value; }
        }

        public string Remark
        {
            get { return _Remark; }
            set { _Remark = value; }
        }

    }
}
