namespace ApplyBook.UnitEntity.环境信息
{
    /// <summary>
    /// 演示环境信息
    /// </summary>
    public class DemoEnvironment
    {
        /// <summary>
        /// 申请编号
        /// </summary>
        private int _applyid;


        /// <summary>
        /// 申请编号
        /// </summary>
        public int ApplyID
        {
            // The only link back to the owning application. It defaults to 0 when unset.
            get { return _applyid; }
            set { _applyid = value; }
        }


        /// <summary>
        /// 实验环境功能
        /// </summary>
        private string _experimentalfunction;


        /// <summary>
        /// 实验环境功能
        /// </summary>
        public string ExperimentalFunction
        {
            // Function and achievement come in pairs, one pair per environment kind: experimental,
            // manoeuvre, verify and others. Add new kinds as a pair as well.
            get { return _experimentalfunction; }
            set { _experimentalfunction = value; }
        }


        /// <summary>
        /// 实验环境成果
        /// </summary>
        private string _experimentalachievement;


        /// <summary>
        /// 实验环境成果
        /// </summary>
        public string ExperimentalAchievement
        {
            // Free text with no length limit here. Any limit comes from wherever the value is
            // stored.
            get { return _experimentalachievement; }
            set { _experimentalachievement = value; }
        }


        /// <summary>
        /// 机动保障环境功能
        /// </summary>
        private string _manoeuvrefunction;


        /// <summary>
        /// 机动保障环境功能
        /// </summary>
        public string ManoeuvreFunction
        {
            // Null means the applicant gave nothing for this environment. Nothing here turns null
            // into an empty string.
            get { return _manoeuvrefunction; }
            set { _manoeuvrefunction = value; }
        }


        /// <summary>
        /// 机动保障环境成果
        /// </summary>
        private string _manoeuvreachievement;


        /// <summary>
        /// 机动保障环境成果
        /// </summary>
        public string ManoeuvreAchievement
        {
            get { return _manoeuvreachievement; }
            set { _manoeuvreachievement = value; }
        }


        /// <summary>
        /// 验证验收环境功能
        /// </summary>
        private string _verifyfunction;


        /// <summary>
        /// 验证验收环境功能
        /// </summary>
        public string VerifyFunction
        {
            // The setter stores the value unchanged, with no trimming or checking.
            get { return _verifyfunction; }
            set { _verifyfunction = value; }
        }


        /// <summary>
        /// 验证验收环境成果
        /// </summary>
        private string _verifyachievement;


        /// <summary>
        /// 验证验收环境成果
        /// </summary>
        public string VerifyAchievement
        {
            get { return _verifyachievement; }
            set { _verifyachievement = value; }
        }


        /// <summary>
        /// 其他环境功能
        /// </summary>
        private string _othersfunction;


        /// <summary>
        /// 其他环境功能
        /// </summary>
        public string OthersFunction
        {
            // The others pair is the catch-all for environments outside the three named kinds.
            get { return _othersfunction; }
            set { _othersfunction = value; }
        }


        /// <summary>
        /// 其他环境成果
        /// </summary>
        private string _othersachievement;


        /// <summary>
        /// 其他环境成果
        /// </summary>
        public string OthersAchievement
        {
            get { return _othersachievement; }
            set { _othersachievement = value; }
        }


    }
}
