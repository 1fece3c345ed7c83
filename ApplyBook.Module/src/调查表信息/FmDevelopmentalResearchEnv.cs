/*
 * Dialog that fills a development or research environment record from five input controls and
 * writes them back on save. The caller sets ListDREnv and, when editing, DREnv before the form
 * loads. The Load handler copies DREnv into the controls. btnSave_Click checks the address, picks
 * the target object and passes SaveEntry a callback that copies the fields. When editing, the
 * DREnv instance itself is reused, so the changes land directly on the caller's object.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ApplyBook.Core;
using ApplyBook.UnitEntity.调查表信息;
using ComponentFactory.Krypton.Toolkit;

namespace ApplyBook.Module.调查表信息
{
    /// <summary>
    /// 添加或编辑开发或研究环境
    /// </summary>
    public class FmDevelopmentalResearchEnv : Fm_Base
    {
        private KryptonLabel lblAddress;
        private KryptonMaskedTextBox txtAddress;
        private KryptonLabel lblArea;
        private KryptonNumericUpDown nudArea;
        private KryptonLabel lblAtationCount;
        private KryptonNumericUpDown nudAtationCount;
        private KryptonLabel lblTesterCount;
        private KryptonNumericUpDown nudTesterCount;
        private KryptonLabel lblRemark;
        private KryptonMaskedTextBox txtRemark;

        /// <summary>
        /// 页面的开发或研究环境集合
        /// </summary>
        public List<DevelopmentalResearchEnv> ListDREnv { get; set; }
        /// <summary>
        /// 要编辑的开发或研究环境，添加时为null
        /// </summary>
        public DevelopmentalResearchEnv DREnv { get; set; }

        public FmDevelopmentalResearchEnv()
        {
            InitializeComponent();
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.lblAddress = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtAddress = new ComponentFactory.Krypton.Toolkit.KryptonMaskedTextBox();
            this.lblArea = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.nudArea = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.lblAtationCount = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.nudAtationCount = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.lblTesterCount = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.nudTesterCount = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.lblRemark = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtRemark = new ComponentFactory.Krypton.Toolkit.KryptonMaskedTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.nudArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAtationCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTesterCount)).BeginInit();
            this.SuspendLayout();
            // 
            // lblAddress
            // 
            this.lblAddress.Location = new System.Drawing.Point(20, 20);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(120, 20);
            this.lblAddress.Values.Text = "*地址：";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(145, 18);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(260, 21);
            this.txtAddress.TabIndex = 0;
            // 
            // lblArea
            // 
            this.lblArea.Location = new System.Drawing.Point(20, 52);
            this.lblArea.Name = "lblArea";
            this.lblArea.Size = new System.Drawing.Size(120, 20);
            this.lblArea.Values.Text = "面积：";
            // 
            // nudArea
            // 
            this.nudArea.DecimalPlaces = 2;
            this.nudArea.Location = new System.Drawing.Point(145, 50);
            this.nudArea.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.nudArea.Name = "nudArea";
            this.nudArea.Size = new System.Drawing.Size(120, 21);
            this.nudArea.TabIndex = 1;
            // 
            // lblAtationCount
            // 
            this.lblAtationCount.Location = new System.Drawing.Point(20, 84);
            this.lblAtationCount.Name = "lblAtationCount";
            this.lblAtationCount.Size = new System.Drawing.Size(120, 20);
            this.lblAtationCount.Values.Text = "工位数量：";
            // 
            // nudAtationCount
            // 
            this.nudAtationCount.Location = new System.Drawing.Point(145, 82);
            this.nudAtationCount.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.nudAtationCount.Name = "nudAtationCount";
            this.nudAtationCount.Size = new System.Drawing.Size(120, 21);
            this.nudAtationCount.TabIndex = 2;
            // 
            // lblTesterCount
            // 
            this.lblTesterCount.Location = new System.Drawing.Point(20, 116);
            this.lblTesterCount.Name = "lblTesterCount";
            this.lblTesterCount.Size = new System.Drawing.Size(120, 20);
            this.lblTesterCount.Values.Text = "测试人员数：";
            // 
            // nudTesterCount
            // 
            this.nudTesterCount.Location = new System.Drawing.Point(145, 114);
            this.nudTesterCount.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.nudTesterCount.Name = "nudTesterCount";
            this.nudTesterCount.Size = new System.Drawing.Size(120, 21);
            this.nudTesterCount.TabIndex = 3;
            // 
            // lblRemark
            // 
            this.lblRemark.Location = new System.Drawing.Point(20, 148);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(120, 20);
            this.lblRemark.Values.Text = "备注：";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(145, 146);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(260, 21);
            this.txtRemark.TabIndex = 4;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(235, 188);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(325, 188);
            // 
            // FmDevelopmentalResearchEnv
            // 
            this.ClientSize = new System.Drawing.Size(425, 232);
            this.Controls.Add(this.lblAddress);
            this.Controls.Add(this.txtAddress);
            this.Controls.Add(this.lblArea);
            this.Controls.Add(this.nudArea);
            this.Controls.Add(this.lblAtationCount);
            this.Controls.Add(this.nudAtationCount);
            this.Controls.Add(this.lblTesterCount);
            this.Controls.Add(this.nudTesterCount);
            this.Controls.Add(this.lblRemark);
            this.Controls.Add(this.txtRemark);
            this.Name = "FmDevelopmentalResearchEnv";
            this.Text = "开发或研究环境";
            this.Load += new System.EventHandler(this.FmDevelopmentalResearchEnv_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAtationCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTesterCount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private void FmDevelopmentalResearchEnv_Load(object sender, EventArgs e)
        {
            if (DREnv == null) return;
            txtAddress.Text = DREnv.Address;
            nudArea.Value = (decimal)DREnv.Area;
            nudAtationCount.Value = (decimal)DREnv.AtationCount;
            nudTesterCount.Value = (decimal)DREnv.TesterCount;
            txtRemark.Text = DREnv.Remark;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!Required(txtAddress, "地址")) return;
            // A new record gets its ID from NextID over the page collection; only add mode
            // computes one.
            DevelopmentalResearchEnv dr = DREnv ?? new DevelopmentalResearchEnv { ID = NextID(ListDREnv, x => x.ID) };
            if (!SaveEntry(ListDREnv, DREnv, dr, () =>
            {
                dr.Address = txtAddress.Text.Trim();
                dr.Area = (double)nudArea.Value;
                // Each count control has a maximum of 999999999, below int's maximum of
                // 2147483647, so these casts stay in range.
                dr.AtationCount = (int)nudAtationCount.Value;
                dr.TesterCount = (int)nudTesterCount.Value;
                dr.Remark = txtRemark.Text.Trim();
            }))
                Common.MessageShowError("开发或研究环境信息保存失败！");
        }
    }
}
