/*
 * Represents one item of the operating-asset catalogue, filled from a database row and displayed
 * by its name.
 */
using System.Data;

namespace ApplyBook.UnitEntity.资质信息
{
    public class UOperateAssets
    {
        private int  _itemID;       //数据库物理ID
        private string _code;       //编码
        private string _name;       //名称
        private string _pCode;      //父编码
        private short _level;       //总编码的项的等级

        /// <summary>
        /// Each column is cast directly, so the row must hold an int ItemID, string Code, Name and
        /// ParentCode, and a short Level; a DBNull or a different numeric type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public void Init(DataRow dr)
        {
            this.ItemID = (int)dr["ItemID"];
            this.Code = (string)dr["Code"];
            this.Name = (string)dr["Name"];
            this.ParentCode = (string)dr["ParentCode"];
            this.Level = (short)dr["Level"];
        }

        /// <summary>
        /// Returns Name, so anything that formats or lists the item shows its name; if Name is
        /// null, the result is null.
        /// </summary>
        public override string ToString()
        {
            return this.Name;
        }

        public int ItemID
        {
            get { return _itemID; }
            set { _itemID = value; }
        }
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        public string ParentCode
        {
            get { return _pCode; }
            set { _pCode = value; }
        }
        public short Level
        {
            get { return _level; }
            set { _level = value; }
        }
    }
}
