using System;

namespace ApplyBook.UnitEntity
{
    /// <summary>
    /// 申请单位安全服务项目使用安全产品调查表
    /// </summary>
	[Serializable]
    [System.ComponentModel.Description("申请单位安全服务项目使用安全产品调查表")]
	public class SecurityServicesToUseSecurityProducts
	{
        /// <summary>
		/// 申请编号
		/// </summary>		
		private int _applyid;
        /// <summary>
		/// ID
		/// </summary>		
		private int _id;
        /// <summary>
		/// 项目名称
		/// </summary>		
		private string _projectname;
        /// <summary>
		/// 版本
		/// </summary>		
		private string _version;
        /// <summary>
		/// 应用领域
		/// </summary>		
		private string _wardinfo;
        /// <summary>
		/// 开发单位
		/// </summary>		
		private string _devname;
        /// <summary>
		/// 开发经费背景
		/// </summary>		
		private string _devfundsbackground;
        /// <summary>
		/// 开发单位资质
		/// </summary>		
		private string _devqualification;
        /// <summary>
		/// 安全产品目标客户
		/// </summary>		
		private string _productTargetObject;
        /// <summary>
		/// 备注
		/// </summary>		
		private string _remark;
        /// <summary>
		/// 加入时间
		/// </summary>		
		private DateTime _addtime;
        /// <summary>
		/// 编辑时间
		/// </summary>		
		private DateTime _edittime;
        /// <summary>
		/// 申请编号
		/// </summary>
		public virtual int ApplyID
		{
			// The setter stores any value, with no range check. A new instance holds 0 until it is
			// set, so 0 reads as "not yet linked to an application".
			get{ return _applyid; }
			set{ _applyid = value; }
		}
        /// <summary>
		/// ID
		/// </summary>
		public virtual int ID
		{
			// ID defaults to 0 on a new instance. The class is marked Serializable, and binary
			// serialization writes the private fields by name, so renaming _id or any other field
			// breaks reading data stored earlier.
			get{ return _id; }
			set{ _id = value; }
		}
        /// <summary>
		/// 项目名称
		/// </summary>
		public virtual string ProjectName
		{
			// Plain string store. It may hold null or empty, because nothing here rejects either.
			get{ return _projectname; }
			set{ _projectname = value; }
		}
        /// <summary>
		/// 版本
		/// </summary>
		public virtual string Version
		{
			// Version is free text, not a parsed number, so "2.0" and "2.00" are different values.
			get{ return _version; }
			set{ _version = value; }
		}
        /// <summary>
		/// 应用领域
		/// </summary>
		public virtual string WardInfo
		{
			get{ return _wardinfo; }
			set{ _wardinfo = value; }
		}
        /// <summary>
		/// 开发单位
		/// </summary>
		public virtual string DevName
		{
			get{ return _devname; }
			set{ _devname = value; }
		}
        /// <summary>
		/// 开发经费背景
		/// </summary>
		public virtual string DevFundsBackground
		{
			get{ return _devfundsbackground; }
			set{ _devfundsbackground = value; }
		}
        /// <summary>
		/// 开发单位资质
		/// </summary>
		public virtual string DevQualification
		{
			get{ return _devqualification; }
			set{ _devqualification = value; }
		}
        /// <summary>
		/// 安全产品目标客户
		/// </summary>
		public virtual string ProductTargetObject
		{
			// Every property is virtual so a subclass or runtime proxy can override it. Keep new
			// members virtual to stay consistent.
			get{ return _productTargetObject; }
			set{ _productTargetObject = value; }
		}
        /// <summary>
		/// 备注
		/// </summary>
		public virtual string Remark
		{
			get{ return _remark; }
			set{ _remark = value; }
		}
        /// <summary>
		/// 加入时间
		/// </summary>
		public virtual DateTime AddTime
		{
			// DateTime is a value type, so an unset AddTime reads as DateTime.MinValue, not null.
			get{ return _addtime; }
			set{ _addtime = value; }
		}
        /// <summary>
		/// 编辑时间
		/// </summary>
		public virtual DateTime EditTime
		{
			// EditTime is never stamped automatically. The caller must set it on each change, or
			// it keeps its old value or MinValue.
			get{ return _edittime; }
			set{ _edittime = value; }
		}
	}
}
