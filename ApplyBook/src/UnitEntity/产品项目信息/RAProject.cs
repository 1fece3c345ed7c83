using System;

namespace ApplyBook.UnitEntity.产品项目信息
{
    /// <summary>
    /// 自主研发项目
    /// </summary>
    public class RAProject
    {
        /// <summary>
        /// 项目标识
        /// </summary>
        private int _projectid;


        /// <summary>
        /// 项目标识
        /// </summary>
        public int ProjectID
        {
            // ProjectID keys the project, and ApplyID ties it to the application.
            get { return _projectid; }
            set { _projectid = value; }
        }


        /// <summary>
        /// 申请编号
        /// </summary>
        private int _applyid;


        /// <summary>
        /// 申请编号
        /// </summary>
        public int ApplyID
        {
            get { return _applyid; }
            set { _applyid = value; }
        }


        /// <summary>
        /// 项目名称
        /// </summary>
        private string _name;


        /// <summary>
        /// 项目名称
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }


        /// <summary>
        /// 项目行业
        /// </summary>
        private string _industry;


        /// <summary>
        /// 项目行业
        /// </summary>
        public string Industry
        {
            get { return _industry; }
            set { _industry = value; }
        }


        /// <summary>
        /// 总经费
        /// </summary>
        private double _sum;


        /// <summary>
        /// 总经费
        /// </summary>
        public double Sum
        {
            // Sum is stored as given. It is not computed from Sum_Other and Sum_Service.
            get { return _sum; }
            set { _sum = value; }
        }


        /// <summary>
        /// 其他费用
        /// </summary>
        private double _sum_other;


        /// <summary>
        /// 其他费用
        /// </summary>
        public double Sum_Other
        {
            // The cost amounts are doubles, so they are open to binary rounding. None of them is
            // checked to be non-negative.
            get { return _sum_other; }
            set { _sum_other = value; }
        }


        /// <summary>
        /// 安全服务费用
        /// </summary>
        private double _sum_service;


        /// <summary>
        /// 安全服务费用
        /// </summary>
        public double Sum_Service
        {
            // No rule here makes Sum_Service plus Sum_Other equal Sum.
            get { return _sum_service; }
            set { _sum_service = value; }
        }


        /// <summary>
        /// 比例
        /// </summary>
        private double _percent_service;


        /// <summary>
        /// 比例
        /// </summary>
        public double Percent_Service
        {
            // Set independently. For Sum 200 and Sum_Service 50 this class does not produce 0.25
            // or 25. Whatever the caller writes is kept, and which scale is used is up to the
            // caller.
            get { return _percent_service; }
            set { _percent_service = value; }
        }


        /// <summary>
        /// 主要内容
        /// </summary>
        private string _content;


        /// <summary>
        /// 主要内容
        /// </summary>
        public string Content
        {
            get { return _content; }
            set { _content = value; }
        }


        /// <summary>
        /// 进展情况
        /// </summary>
        private string _progress;


        /// <summary>
        /// 进展情况
        /// </summary>
        public string Progress
        {
            get { return _progress; }
            set { _progress = value; }
        }


        /// <summary>
        /// 验收情况
        /// </summary>
        private string _acceptance;


        /// <summary>
        /// 验收情况
        /// </summary>
        public string Acceptance
        {
            // Progress and Acceptance are free text with no state machine behind them.
            get { return _acceptance; }
            set { _acceptance = value; }
        }


        /// <summary>
        /// 备注
        /// </summary>
        private string _remark;


        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }


    }
}
