/*
 * Looks up qualification-type entries by code. The entries come from a list that the singleton
 * deserializes from the QualifyType config file on first lookup and then keeps.
 */
using System.Collections.Generic;

namespace ApplyBook.Core.Config
{
    /// <summary>
    /// 资质类型目录项
    /// </summary>
    public class QualifyType
    {
        private string code;
        private int applyModuleID;
        private string roleId;

        public string Code { get { return this.code; } set { this.code = value; } }
        public int ApplyModuleID { get { return this.applyModuleID; } set { this.applyModuleID = value; } }
        /// <summary>
        /// XmlSerializer uses public property names, so the element for this value is roleID.
        /// </summary>
        public string roleID { get { return this.roleId; } set { this.roleId = value; } }
    }

    /// <summary>
    /// 资质类型目录，读自配置目录下的目录文件
    /// </summary>
    public class QualifyTypeOperate
    {
        public static readonly QualifyTypeOperate Instance = new QualifyTypeOperate();
        private QualifyTypeOperate() { }

        List<QualifyType> _list = null;

        public QualifyType GetServiceTypeByCode(string code)
        {
            // The list loads lazily; if loading fails it stays null, so the next call reads the
            // file again.
            if (_list == null)
                _list = XmlHelper.Instance.GetXmlInfo(AppConfig.QualifyTypeFilePath, typeof(List<QualifyType>)) as List<QualifyType>;
            if (_list == null) return null;
            // Returns the first entry whose Code matches exactly, or null when none does.
            return _list.Find((QualifyType qt) => qt.Code == code);
        }
    }
}
