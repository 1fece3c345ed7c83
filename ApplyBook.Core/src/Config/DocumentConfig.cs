/*
 * Carries one document definition filled from a data row; DocumentConfigMgr indexes these by
 * DocID.
 */
namespace ApplyBook.Core.Config
{
    /// <summary>
    /// 系统定义的一套资料描述，每一个对象描述一个系统定义的资料。
    /// </summary>
    public class DocumentConfig
    {
        private int docID;
        private string docCode;
        private string name;
        private string docRequire;
        private string docTitle;
        private int serialNo;


        public int DocID { get { return this.docID; } set { this.docID = value; } }
        public string DocCode { get { return this.docCode; } set { this.docCode = value; } }
        public string Name { get { return this.name; } set { this.name = value; } }
        public string DocRequire { get { return this.docRequire; } set { this.docRequire = value; } }
        public string DocTitle { get { return this.docTitle; } set { this.docTitle = value; } }
        public int SerialNo { get { return this.serialNo; } set { this.serialNo = value; } }

        /// <summary>
        /// Every column is cast directly, so DBNull or a mismatched type in any of the six columns
        /// throws InvalidCastException.
        /// </summary>
        public void Init(System.Data.DataRow dr)
        {
            this.DocID = (int)dr["DocID"];
            this.DocCode = (string)dr["DocCode"];
            this.Name = (string)dr["Name"];
            this.DocRequire = (string)dr["DocRequire"];
            this.DocTitle = (string)dr["DocTitle"];
            this.SerialNo = (int)dr["SerialNo"];
        }
        public override string ToString()
        {
            return this.Name;
        }
    }
}
