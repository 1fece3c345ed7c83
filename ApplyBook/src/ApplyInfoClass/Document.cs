/*
 * Holds one document record of an application: its own ID, the ID of the application it belongs
 * to, a code, a file string and a remark, each kept exactly as assigned with no checks.
 */
namespace ApplyBook.ApplyInfoClass
{
    /// <summary>
    /// Every property is virtual, so a derived class can override how a value is read or stored.
    /// </summary>
    public class Document
    {
        private int _docID;
        private int _applyID;
        private string _docCode;
        private string _docFile;
        private string _remark;

        public virtual int DocID
        {
            get { return _docID; }
            set { _docID = value; }
        }

        public virtual int ApplyID
        {
            get { return _applyID; }
            set { _applyID = value; }
        }

        public virtual string DocCode
        {
            get { return _docCode; }
            set { _docCode = value; }
        }

        public virtual string DocFile
        {
            get { return _docFile; }
            set { _docFile = value; }
        }

        public virtual string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
    }
}
