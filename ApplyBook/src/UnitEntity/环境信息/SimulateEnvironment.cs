/*
 * Holds the simulation environment description for an application as three pairs of free-text
 * fields, a function and the goal it achieves, for equipment, for models and for everything else.
 * Properties only wrap their fields, so the object carries no logic.
 */
namespace ApplyBook.UnitEntity.环境信息
{
    /// <summary>
    /// 模拟环境信息实体
    /// </summary>
    public class SimulateEnvironment
    {
        /// <summary>
        /// ApplyID is the only identifier; the class has no record ID of its own.
        /// </summary>
        private int _applyID;

        /// <summary>
        /// 申请ID
        /// </summary>
        public int ApplyID
        {
            get { return _applyID; }
            set { _applyID = value; }
        }
        private string _equipmentFunction;

        /// <summary>
        /// 装备功能
        /// </summary>
        public string EquipmentFunction
        {
            get { return _equipmentFunction; }
            set { _equipmentFunction = value; }
        }
        /// <summary>
        /// Each achievement field pairs with the function field just above it, but neither is
        /// required when the other is set, so either one can be null on its own.
        /// </summary>
        private string _equipmentAchievement;

        /// <summary>
        /// 实现的成果目标
        /// </summary>
        public string EquipmentAchievement
        {
            get { return _equipmentAchievement; }
            set { _equipmentAchievement = value; }
        }
        private string _modelFunction;

        /// <summary>
        /// 模型功能
        /// </summary>
        public string ModelFunction
        {
            get { return _modelFunction; }
            set { _modelFunction = value; }
        }
        private string _modelAchievement;

        /// <summary>
        /// 实现的成果目标
        /// </summary>
        public string ModelAchievement
        {
            get { return _modelAchievement; }
            set { _modelAchievement = value; }
        }
        private string _othersFunction;

        /// <summary>
        /// 其他功能
        /// </summary>
        public string OthersFunction
        {
            get { return _othersFunction; }
            set { _othersFunction = value; }
        }
        private string _othersAchievement;

        /// <summary>
        /// 实现的成果目标
        /// </summary>
        public string OthersAchievement
        {
            get { return _othersAchievement; }
            set { _othersAchievement = value; }
        }
    }
}
