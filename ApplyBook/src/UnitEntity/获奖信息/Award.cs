/*
 * Records one award won under an application: the service it was given for, the date, the level,
 * the project leader and the issuing unit.
 */
using System;

namespace ApplyBook.UnitEntity.获奖信息
{
    /// <summary>
    /// 获奖信息实体
    /// </summary>
    public class Award
    {
        /// <summary>
        /// AwardID is this award's own ID, separate from ApplyID.
        /// </summary>
        private int _awardID;

        /// <summary>
        /// 获奖信息ID
        /// </summary>
        public int AwardID
        {
            get { return _awardID; }
            set { _awardID = value; }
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
        private string _serviceName;

        /// <summary>
        /// 服务名称
        /// </summary>
        public string ServiceName
        {
            get { return _serviceName; }
            set { _serviceName = value; }
        }
        /// <summary>
        /// AwardDate reads as DateTime.MinValue when never set, and no range check keeps it in the
        /// past.
        /// </summary>
        private DateTime _awardDate;

        /// <summary>
        /// 获奖日期
        /// </summary>
        public DateTime AwardDate
        {
            get { return _awardDate; }
            set { _awardDate = value; }
        }
        /// <summary>
        /// AwardLevel is free text, so the class does not rank levels.
        /// </summary>
        private string _awardLevel;

        /// <summary>
        /// 获奖级别
        /// </summary>
        public string AwardLevel
        {
            get { return _awardLevel; }
            set { _awardLevel = value; }
        }
        /// <summary>
        /// ProjectLeader is a name string, not a link to a Leader record.
        /// </summary>
        private string _projectLeader;

        /// <summary>
        /// 项目负责人
        /// </summary>
        public string ProjectLeader
        {
            get { return _projectLeader; }
            set { _projectLeader = value; }
        }
        private string _issuedUnit;

        /// <summary>
        /// 颁发单位
        /// </summary>
        public string IssuedUnit
        {
            get { return _issuedUnit; }
            set { _issuedUnit = value; }
        }
    }

}
