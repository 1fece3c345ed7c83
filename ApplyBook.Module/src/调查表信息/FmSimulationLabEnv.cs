/*
 * Dialog for adding or editing a tool or device of the simulated lab environment, with equipment
 * info, count, configuration and remark. ListLabEnv and, when editing, LabEnv must be set before
 * Load runs. Load copies LabEnv into the controls and returns early when adding. Saving requires
 * the equipment text, then passes SaveEntry a callback that writes trimmed text and the integer
 * count into le. In edit mode le is LabEnv itself; otherwise it is a new object with an ID from
 * NextID.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ApplyBook.Core;
using ComponentFactory.Krypton.Toolkit;

namespace ApplyBook.Module.调查表信息
{
    /// <summary>
    /// 添加或编辑安全服务模拟实验环境工具和设备
    /// </summary>
    public class FmSimulationLabEnv : Fm_Base
    {
        private KryptonLabel lblEquipmentInfo;
        private KryptonMaskedTextBox txtEquipmentInfo;
        private KryptonLabel lblCount;
        private KryptonNumericUpDown nudCount;
        private KryptonLabel lblConfiguration;
        private KryptonMaskedTextBox txtConfiguration;
        private KryptonLabel lblRemark;
        private KryptonMaskedTextBox txtRemark;

        /// <summary>
        /// 页面的安全服务模拟实验环境工具和设备集合
        /// </summary>
        public List<SimulationLabEnv> ListLabEnv { get; set; }
        /// <summary>
        /// 要编辑的安全服务模拟实验环境工具和设备，添加时为null
        /// </summary>
        public SimulationLabEnv LabEnv { get; set; }

        public FmSimulationLabEnv()
        {
            InitializeComponent();
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.lblEquipmentInfo = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtEquipmentInfo = new ComponentFactory.Krypton.Toolkit.KryptonMaskedTextBox();
            this.lblCount = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.nudCount = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.lblConfiguration = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtConfiguration = new ComponentFactory.Krypton.Toolkit.KryptonMaskedTextBox();
            this.lblRemark = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtRemark = new ComponentFactory.Krypton.Toolkit.KryptonMaskedTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.nudCount)).BeginInit();
            this.SuspendLayout();
            // 
            // lblEquipmentInfo
            // 
            this.lblEquipmentInfo.Location = new System.Drawing.Point(20, 20);
            this.lblEquipmentInfo.Name = "lblEquipmentInfo";
            this.lblEquipmentInfo.Size = new System.Drawing.Size(120, 20);
            this.lblEquipmentInfo.Values.Text = "*名称、型号和版本：";
            // 
            // txtEquipmentInfo
            // 
            this.txtEquipmentInfo.Location = new System.Drawing.Point(145, 18);
            this.txtEquipmentInfo.Name = "txtEquipmentInfo";
            this.txtEquipmentInfo.Size = new System.Drawing.Size(260, 21);
            this.txtEquipmentInfo.TabIndex = 0;
            // 
            // lblCount
            // 
            this.lblCount.Location = new System.Drawing.Point(20, 52);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(120, 20);
            this.lblCount.Values.Text = "数量：";
            // 
            // nudCount
            // 
            this.nudCount.Location = new System.Drawing.Point(145, 50);
            this.nudCount.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.nudCount.Name = "nudCount";
            this.nudCount.Size = new System.Drawing.Size(120, 21);
            this.nudCount.TabIndex = 1;
            // 
            // lblConfiguration
            // 
            this.lblConfiguration.Location = new System.Drawing.Point(20, 84);
            this.lblConfiguration.Name = "lblConfiguration";
            this.lblConfiguration.Size = new System.Drawing.Size(120, 20);
            this.lblConfiguration.Values.Text = "基本配置：";
            // 
            // txtConfiguration
            // 
            this.txtConfiguration.Location = new System.Drawing.Point(145, 82);
            this.txtConfiguration.Name = "txtConfiguration";
            this.txtConfiguration.Size = new System.Drawing.Size(260, 21);
            this.txtConfiguration.TabIndex = 2;
            // 
            // lblRemark
            // 
            this.lblRemark.Location = new System.Drawing.Point(20, 116);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(120, 20);
            this.lblRemark.Values.Text = "备注：";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(145, 114);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(260, 21);
            this.txtRemark.TabIndex = 3;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(235, 156);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(325, 156);
            // 
            // FmSimulationLabEnv
            // 
            this.ClientSize = new System.Drawing.Size(425, 200);
            this.Controls.Add(this.lblEquipmentInfo);
            this.Controls.Add(this.txtEquipmentInfo);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.nudCount);
            this.Controls.Add(this.lblConfiguration);
            this.Controls.Add(this.txtConfiguration);
            this.Controls.Add(this.lblRemark);
            this.Controls.Add(this.txtRemark);
            this.Name = "FmSimulationLabEnv";
            this.Text = "安全服务模拟实验环境工具和设备";
            this.Load += new System.EventHandler(this.FmSimulationLabEnv_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudCount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private void FmSimulationLabEnv_Load(object sender, EventArgs e)
        {
            if (LabEnv == null) return;
            txtEquipmentInfo.Text = LabEnv.EquipmentInfo;
            nudCount.Value = (decimal)LabEnv.Count;
            txtConfiguration.Text = LabEnv.Configuration;
            txtRemark.Text = LabEnv.Remark;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!Required(txtEquipmentInfo, "名称、型号和版本")) return;
            SimulationLabEnv le = LabEnv ?? new SimulationLabEnv { ID = NextID(ListLabEnv, x => x.ID) };
            if (!SaveEntry(ListLabEnv, LabEnv, le, () =>
            {
                le.EquipmentInfo = txtEquipmentInfo.Text.Trim();
                // nudCount tops out at 999999999, below int's maximum of 2147483647, so this cast
                // stays in range.
                le.Count = (int)nudCount.Value;
                le.Configuration = txtConfiguration.Text.Trim();
                le.Remark = txtRemark.Text.Trim();
            }))
                Common.MessageShowError("安全服务模拟实验环境工具和设备信息保存失败！");
        }
    }
}
