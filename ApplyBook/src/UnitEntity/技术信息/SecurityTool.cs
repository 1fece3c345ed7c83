/*
 * Describes one security tool listed in an application, with its name, features, version and
 * provider; every property is a plain field wrapper with no checks.
 */
using System;

namespace ApplyBook.UnitEntity.技术信息
{
    /// <summary>
    /// 安全攻防工具实体类
    /// </summary>
    public class SecurityTool
    {
        /// <summary>
        /// ToolID is this tool's own ID and ApplyID links it to its application; nothing here keeps
        /// ToolID unique.
        /// </summary>
        private int _toolID;

        /// <summary>
        /// 自动工具部分ID
        /// </summary>
        public int ToolID
        {
            get { return _toolID; }
            set { _toolID = value; }
        }
        private int _applyID;

        /// <summary>
        /// 申请ID
        /// </summary>
        public int ApplyID
        {
            get { return _applyID; }
            set { _applyID = value; }
        }
        private string _name;

        /// <summary>
        /// 名称
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _features;

        /// <summary>
        /// 功能特点
        /// </summary>
        public string Features
        {
            get { return _features; }
            set { _features = value; }
        }
        /// <summary>
        /// Version is a string, so if a caller sorts versions, "2.10" comes before "2.9" because
        /// they compare as text, not as numbers.
        /// </summary>
        private string _version;

        /// <summary>
        /// 版本
        /// </summary>
        public string Version
        {
            get { return _version; }
            set { _version = value; }
        }
        private string _provider;

        /// <summary>
        /// 提供商
        /// </summary>
        public string Provider
        {
            get { return _provider; }
            set { _provider = value; }
        }
    }
}
