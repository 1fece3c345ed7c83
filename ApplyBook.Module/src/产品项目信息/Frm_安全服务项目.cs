/*
 * Dialog for adding or editing one security service project in a page's project list. The caller
 * sets ListProjects and, for an edit, Project before showing it; Load copies an existing Project
 * into the controls. Save requires a name, then uses Project or a new entry with the next
 * ProjectID. It hands SaveEntry a step that copies the controls into that entry, and SaveEntry
 * saves the whole list and undoes the change if saving fails.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ApplyBook.Core;
using ApplyBook.UnitEntity.产品项目信息;
using ComponentFactory.Krypton.Toolkit;

namespace ApplyBook.Module.产品项目信息
{
    /// <summary>
    /// 添加或编辑安全服务项目
    /// </summary>
    public class Frm_安全服务项目 : Fm_Base
    {
        private KryptonLabel lblName;
        private KryptonMaskedTextBox txtName;
        private KryptonLabel lblIndustry;
        private KryptonMaskedTextBox txtIndustry;
        private KryptonLabel lblContent;
        private KryptonMaskedTextBox txtContent;
        private KryptonLabel lblSum;
        private KryptonNumericUpDown nudSum;
        private KryptonLabel lblSum_Hardware;
        private KryptonNumericUpDown nudSum_Hardware;
        private KryptonLabel lblSum_Software;
        private KryptonNumericUpDown nudSum_Software;
        private KryptonLabel lblSum_Develop;
        private KryptonNumericUpDown nudSum_Develop;
        private KryptonLabel lblSum_Service;
        private KryptonNumericUpDown nudSum_Service;
        private KryptonLabel lblSum_Other;
        private KryptonNumericUpDown nudSum_Other;
        private KryptonLabel lblPercent_Service;
        private KryptonNumericUpDown nudPercent_Service;
        private KryptonLabel lblProgress;
        private KryptonMaskedTextBox txtProgress;
        private KryptonLabel lblAcceptance;
        private KryptonMaskedTextBox txtAcceptance;
        private KryptonLabel lblRemark;
        private KryptonMaskedTextBox txtRemark;

        /// <summary>
        /// 页面的安全服务项目集合
        /// </summary>
        public List<Project> ListProjects { get; set; }
        /// <summary>
        /// 要编辑的安全服务项目，添加时为null
        /// </summary>
        public Project Project { get; set; }

        public Frm_安全服务项目()
        {
            InitializeComponent();
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.lblName = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtName = new ComponentFactory.Krypton.Toolkit.KryptonMaskedTextBox();
            this.lblIndustry = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtIndustry = new ComponentFactory.Krypton.Toolkit.KryptonMaskedTextBox();
            this.lblContent = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtContent = new ComponentFactory.Krypton.Toolkit.KryptonMaskedTextBox();
            this.lblSum = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.nudSum = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.lblSum_Hardware = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.nudSum_Hardware = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.lblSum_Software = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.nudSum_Software = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.lblSum_Develop = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.nudSum_Develop = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.lblSum_Service = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.nudSum_Service = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.lblSum_Other = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.nudSum_Other = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.lblPercent_Service = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.nudPercent_Service = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.lblProgress = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtProgress = new ComponentFactory.Krypton.Toolkit.KryptonMaskedTextBox();
            this.lblAcceptance = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtAcceptance = new ComponentFactory.Krypton.Toolkit.KryptonMaskedTextBox();
            this.lblRemark = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtRemark = new ComponentFactory.Krypton.Toolkit.KryptonMaskedTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.nudSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSum_Hardware)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSum_Software)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSum_Develop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSum_Service)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSum_Other)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPercent_Service)).BeginInit();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(20, 20);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(120, 20);
            this.lblName.Values.Text = "*项目名称：";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(145, 18);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(260, 21);
            this.txtName.TabIndex = 0;
            // 
            // lblIndustry
            // 
            this.lblIndustry.Location = new System.Drawing.Point(20, 52);
            this.lblIndustry.Name = "lblIndustry";
            this.lblIndustry.Size = new System.Drawing.Size(120, 20);
            this.lblIndustry.Values.Text = "所属行业：";
            // 
            // txtIndustry
            // 
            this.txtIndustry.Location = new System.Drawing.Point(145, 50);
            this.txtIndustry.Name = "txtIndustry";
            this.txtIndustry.Size = new System.Drawing.Size(260, 21);
            this.txtIndustry.TabIndex = 1;
            // 
            // lblContent
            // 
            this.lblContent.Location = new System.Drawing.Point(20, 84);
            this.lblContent.Name = "lblContent";
            this.lblContent.Size = new System.Drawing.Size(120, 20);
            this.lblContent.Values.Text = "收入类型：";
            // 
            // txtContent
            // 
            this.txtContent.Location = new System.Drawing.Point(145, 82);
            this.txtContent.Name = "txtContent";
            this.txtContent.Size = new System.Drawing.Size(260, 21);
            this.txtContent.TabIndex = 2;
            // 
            // lblSum
            // 
            this.lblSum.Location = new System.Drawing.Point(20, 116);
            this.lblSum.Name = "lblSum";
            this.lblSum.Size = new System.Drawing.Size(120, 20);
            this.lblSum.Values.Text = "合同金额：";
            // 
            // nudSum
            // 
            this.nudSum.DecimalPlaces = 2;
            this.nudSum.Location = new System.Drawing.Point(145, 114);
            this.nudSum.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.nudSum.Name = "nudSum";
            this.nudSum.Size = new System.Drawing.Size(120, 21);
            this.nudSum.TabIndex = 3;
            // 
            // lblSum_Hardware
            // 
            this.lblSum_Hardware.Location = new System.Drawing.Point(20, 148);
            this.lblSum_Hardware.Name = "lblSum_Hardware";
            this.lblSum_Hardware.Size = new System.Drawing.Size(120, 20);
            this.lblSum_Hardware.Values.Text = "硬件金额：";
            // 
            // nudSum_Hardware
            // 
            this.nudSum_Hardware.DecimalPlaces = 2;
            this.nudSum_Hardware.Location = new System.Drawing.Point(145, 146);
            this.nudSum_Hardware.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.nudSum_Hardware.Name = "nudSum_Hardware";
            this.nudSum_Hardware.Size = new System.Drawing.Size(120, 21);
            this.nudSum_Hardware.TabIndex = 4;
            // 
            // lblSum_Software
            // 
            this.lblSum_Software.Location = new System.Drawing.Point(20, 180);
            this.lblSum_Software.Name = "lblSum_Software";
            this.lblSum_Software.Size = new System.Drawing.Size(120, 20);
            this.lblSum_Software.Values.Text = "软件金额：";
            // 
            // nudSum_Software
            // 
            this.nudSum_Software.DecimalPlaces = 2;
            this.nudSum_Software.Location = new System.Drawing.Point(145, 178);
            this.nudSum_Software.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.nudSum_Software.Name = "nudSum_Software";
            this.nudSum_Software.Size = new System.Drawing.Size(120, 21);
            this.nudSum_Software.TabIndex = 5;
            // 
            // lblSum_Develop
            // 
            this.lblSum_Develop.Location = new System.Drawing.Point(20, 212);
            this.lblSum_Develop.Name = "lblSum_Develop";
            this.lblSum_Develop.Size = new System.Drawing.Size(120, 20);
            this.lblSum_Develop.Values.Text = "开发金额：";
            // 
            // nudSum_Develop
            // 
            this.nudSum_Develop.DecimalPlaces = 2;
            this.nudSum_Develop.Location = new System.Drawing.Point(145, 210);
            this.nudSum_Develop.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.nudSum_Develop.Name = "nudSum_Develop";
            this.nudSum_Develop.Size = new System.Drawing.Size(120, 21);
            this.nudSum_Develop.TabIndex = 6;
            // 
            // lblSum_Service
            // 
            this.lblSum_Service.Location = new System.Drawing.Point(20, 244);
            this.lblSum_Service.Name = "lblSum_Service";
            this.lblSum_Service.Size = new System.Drawing.Size(120, 20);
            this.lblSum_Service.Values.Text = "安全服务费用：";
            // 
            // nudSum_Service
            // 
            this.nudSum_Service.DecimalPlaces = 2;
            this.nudSum_Service.Location = new System.Drawing.Point(145, 242);
            this.nudSum_Service.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.nudSum_Service.Name = "nudSum_Service";
            this.nudSum_Service.Size = new System.Drawing.Size(120, 21);
            this.nudSum_Service.TabIndex = 7;
            // 
            // lblSum_Other
            // 
            this.lblSum_Other.Location = new System.Drawing.Point(20, 276);
            this.lblSum_Other.Name = "lblSum_Other";
            this.lblSum_Other.Size = new System.Drawing.Size(120, 20);
            this.lblSum_Other.Values.Text = "其他金额：";
            // 
            // nudSum_Other
            // 
            this.nudSum_Other.DecimalPlaces = 2;
            this.nudSum_Other.Location = new System.Drawing.Point(145, 274);
            this.nudSum_Other.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.nudSum_Other.Name = "nudSum_Other";
            this.nudSum_Other.Size = new System.Drawing.Size(120, 21);
            this.nudSum_Other.TabIndex = 8;
            // 
            // lblPercent_Service
            // 
            this.lblPercent_Service.Location = new System.Drawing.Point(20, 308);
            this.lblPercent_Service.Name = "lblPercent_Service";
            this.lblPercent_Service.Size = new System.Drawing.Size(120, 20);
            this.lblPercent_Service.Values.Text = "安全服务费比：";
            // 
            // nudPercent_Service
            // 
            this.nudPercent_Service.DecimalPlaces = 2;
            this.nudPercent_Service.Location = new System.Drawing.Point(145, 306);
            this.nudPercent_Service.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.nudPercent_Service.Name = "nudPercent_Service";
            this.nudPercent_Service.Size = new System.Drawing.Size(120, 21);
            this.nudPercent_Service.TabIndex = 9;
            // 
            // lblProgress
            // 
            this.lblProgress.Location = new System.Drawing.Point(20, 340);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(120, 20);
            this.lblProgress.Values.Text = "进展情况：";
            // 
            // txtProgress
            // 
            this.txtProgress.Location = new System.Drawing.Point(145, 338);
            this.txtProgress.Name = "txtProgress";
            this.txtProgress.Size = new System.Drawing.Size(260, 21);
            this.txtProgress.TabIndex = 10;
            // 
            // lblAcceptance
            // 
            this.lblAcceptance.Location = new System.Drawing.Point(20, 372);
            this.lblAcceptance.Name = "lblAcceptance";
            this.lblAcceptance.Size = new System.Drawing.Size(120, 20);
            this.lblAcceptance.Values.Text = "验收情况：";
            // 
            // txtAcceptance
            // 
            this.txtAcceptance.Location = new System.Drawing.Point(145, 370);
            this.txtAcceptance.Name = "txtAcceptance";
            this.txtAcceptance.Size = new System.Drawing.Size(260, 21);
            this.txtAcceptance.TabIndex = 11;
            // 
            // lblRemark
            // 
            this.lblRemark.Location = new System.Drawing.Point(20, 404);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(120, 20);
            this.lblRemark.Values.Text = "备注：";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(145, 402);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(260, 21);
            this.txtRemark.TabIndex = 12;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(235, 444);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(325, 444);
            // 
            // Frm_安全服务项目
            // 
            this.ClientSize = new System.Drawing.Size(425, 488);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblIndustry);
            this.Controls.Add(this.txtIndustry);
            this.Controls.Add(this.lblContent);
            this.Controls.Add(this.txtContent);
            this.Controls.Add(this.lblSum);
            this.Controls.Add(this.nudSum);
            this.Controls.Add(this.lblSum_Hardware);
            this.Controls.Add(this.nudSum_Hardware);
            this.Controls.Add(this.lblSum_Software);
            this.Controls.Add(this.nudSum_Software);
            this.Controls.Add(this.lblSum_Develop);
            this.Controls.Add(this.nudSum_Develop);
            this.Controls.Add(this.lblSum_Service);
            this.Controls.Add(this.nudSum_Service);
            this.Controls.Add(this.lblSum_Other);
            this.Controls.Add(this.nudSum_Other);
            this.Controls.Add(this.lblPercent_Service);
            this.Controls.Add(this.nudPercent_Service);
            this.Controls.Add(this.lblProgress);
            this.Controls.Add(this.txtProgress);
            this.Controls.Add(this.lblAcceptance);
            this.Controls.Add(this.txtAcceptance);
            this.Controls.Add(this.lblRemark);
            this.Controls.Add(this.txtRemark);
            this.Name = "Frm_安全服务项目";
            this.Text = "安全服务项目";
            this.Load += new System.EventHandler(this.Frm_安全服务项目_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSum_Hardware)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSum_Software)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSum_Develop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSum_Service)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSum_Other)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPercent_Service)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private void Frm_安全服务项目_Load(object sender, EventArgs e)
        {
            // When adding, the controls keep their designer defaults, which is zero for every
            // amount.
            if (Project == null) return;
            txtName.Text = Project.Name;
            txtIndustry.Text = Project.Industry;
            txtContent.Text = Project.Content;
            // Each amount must lie in the control's range, 0 to 999999999 with Minimum left at its
            // default, or the assignment throws.
            nudSum.Value = (decimal)Project.Sum;
            nudSum_Hardware.Value = (decimal)Project.Sum_Hardware;
            nudSum_Software.Value = (decimal)Project.Sum_Software;
            nudSum_Develop.Value = (decimal)Project.Sum_Develop;
            nudSum_Service.Value = (decimal)Project.Sum_Service;
            nudSum_Other.Value = (decimal)Project.Sum_Other;
            // The service share uses the same range and two decimal places as the amounts.
            nudPercent_Service.Value = (decimal)Project.Percent_Service;
            txtProgress.Text = Project.Progress;
            txtAcceptance.Text = Project.Acceptance;
            txtRemark.Text = Project.Remark;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only the project name is required; the amounts may stay zero.
            if (!Required(txtName, "项目名称")) return;
            // A new project gets its ID before saving, e.g. IDs 1 and 3 give 4; SaveEntry adds it
            // to the list.
            Project proj = Project ?? new Project { ProjectID = NextID(ListProjects, x => x.ProjectID) };
            // If saving fails, SaveEntry has already restored the list. The error shows and the
            // dialog stays open, because DialogResult is set only on success.
            if (!SaveEntry(ListProjects, Project, proj, () =>
            {
                proj.Name = txtName.Text.Trim();
                proj.Industry = txtIndustry.Text.Trim();
                proj.Content = txtContent.Text.Trim();
                // The controls' decimal values are converted to the entity's double fields.
                proj.Sum = (double)nudSum.Value;
                proj.Sum_Hardware = (double)nudSum_Hardware.Value;
                proj.Sum_Software = (double)nudSum_Software.Value;
                proj.Sum_Develop = (double)nudSum_Develop.Value;
                proj.Sum_Service = (double)nudSum_Service.Value;
                proj.Sum_Other = (double)nudSum_Other.Value;
                proj.Percent_Service = (double)nudPercent_Service.Value;
                proj.Progress = txtProgress.Text.Trim();
                proj.Acceptance = txtAcceptance.Text.Trim();
                proj.Remark = txtRemark.Text.Trim();
            }))
                Common.MessageShowError("近两年安全服务项目信息保存失败！");
        }
    }
}
