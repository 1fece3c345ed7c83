/*
 * Holds one node of the outline tree filled from a data row: its own ID, parent ID, display order,
 * module, name, type, form path and role. OutlineManager builds a list of these, sorts it by
 * ShowIndex and indexes it by ItemID.
 */
namespace ApplyBook.Core.Config
{
    /// <summary>
    /// 系统大纲节点类
    /// </summary>
    public class DocDirectory
    {
        /// <summary>
        /// 大纲内的节点ID
        /// </summary>
        private int itemID;
        /// <summary>
        /// 所属模块ID
        /// </summary>
        private int moduleID;
        /// <summary>
        /// 节点名称
        /// </summary>
        private string itemName;
        /// <summary>
        /// 节点类型
        /// </summary>
        private string itemType;
        /// <summary>
        /// 树次序
        /// </summary>
        private int showIndex;
        /// <summary>
        /// 父节点ID
        /// </summary>
        private int parentID;
        /// <summary>
        /// 文档ID
        /// </summary>
        private int docID;
        /// <summary>
        /// 资料窗体路径
        /// </summary>
        private string itemEntance;
        /// <summary>
        /// 角色编号
        /// </summary>
        private string roleId;

        public int ItemID
        { get { return this.itemID; } set { this.itemID = value; } }
        public int ModuleID
        { get { return this.moduleID; } set { this.moduleID = value; } }
        public string ItemName
        { get { return this.itemName; } set { this.itemName = value; } }
        public string ItemType
        { get { return this.itemType; } set { this.itemType = value; } }
        public int ShowIndex
        { get { return this.showIndex; } set { this.showIndex = value; } }
        public int ParentID
        { get { return this.parentID; } set { this.parentID = value; } }
        public int DocID
        { get { return this.docID; } set { this.docID = value; } }
        public string ItemEntance
        { get { return this.itemEntance; } set { this.itemEntance = value; } }
        public string roleID
        { get { return this.roleId; } set { this.roleId = value; } }


        /// <summary>
        /// ItemID, ModuleID, ShowIndex and ParentID are cast to int, and ItemName and ItemType to
        /// string, so DBNull or a different type throws InvalidCastException. ItemEntance and
        /// roleID go through ToString, which turns DBNull into an empty string. DocID is not read
        /// and keeps its previous value.
        /// </summary>
        public void Init(System.Data.DataRow dr)
        {
            this.ItemID = (int)dr["ItemID"];
            this.ModuleID = (int)dr["ModuleID"];
            this.ItemName = (string)dr["ItemName"];
            this.ItemType = (string)dr["ItemType"];
            this.ShowIndex = (int)dr["ShowIndex"];
            this.ParentID = (int)dr["ParentID"];
            this.ItemEntance= dr["ItemEntance"].ToString();
            //添加角色编号
            this.roleID= dr["roleID"].ToString(); 
        }
        /// <summary>
        /// Returns ItemName, so any control that shows objects through ToString displays the node
        /// name.
        /// </summary>
        public override string ToString()
        {
            return this.ItemName;
        }

    }
}
