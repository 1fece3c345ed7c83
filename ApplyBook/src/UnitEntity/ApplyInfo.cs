/*
 * Carries the header of one application as public fields. A new instance starts with
 * ApplyServiceType "SE", ApplyLevel 1, OldLevel 0 and ApplyDate set to the local time at
 * construction.
 */
using System;

namespace ApplyBook.UnitEntity
{
    /// <summary>
    /// 活动信息
    /// </summary>
    public class ApplyInfo
    {
        public int ApplyID;
        public string UnitType;
        public string ApplyServiceType = "SE";
        public string ApplyType;
        public short ApplyLevel=1;
        public short OldLevel;
        public DateTime ApplyDate = DateTime.Now;
        public int ApplyModuleID;
        public string UnitName;
        public string ProjectNumber;
        public string CertNo;
        public string roleID;
    }
}
