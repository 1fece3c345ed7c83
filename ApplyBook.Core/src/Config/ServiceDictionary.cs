/*
 * Holds one code-table row with its ID, class name, code and name.
 */
namespace ApplyBook.Core.Config
{
    /// <summary>
    /// 字典表
    /// </summary>
    public class ServiceDictionary
    {
        public int ID;
        public string ClassName;
        public string Name;
        public string Code;

        /// <summary>
        /// ID is cast and throws on DBNull; the text columns use ToString, so DBNull becomes an
        /// empty string.
        /// </summary>
        public void Init(System.Data.DataRow dr)
        {
            this.ID = (int)dr["ID"];
            this.ClassName =dr["ClassName"].ToString();
            this.Code = dr["Code"].ToString();
            this.Name = dr["Name"].ToString();
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
