/*
 * Dialog for adding or editing a record of a completed project that passed an assessment, made
 * only of four text fields. The caller provides ListPAP and, for editing, PAP before showing the
 * form. Load copies PAP into the text boxes when it is set. btnSave_Click requires a
 * project/system name and reuses PAP or builds a new object with an ID from NextID. It then hands
 * SaveEntry a callback that copies the trimmed texts.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ApplyBook.Core;
using ComponentFactory.Krypton.Toolkit;

namespace ApplyBook.Module.调查表信息
{
    /// <summary>
    /// 添加或编辑完成的项目通过测评情况
    /// </summary>
    public class FmProjectAssessmentPass : Fm_Base
    {
        private KryptonLabel lblProjectName;
        private KryptonMaskedTextBox txtProjectName;
        private KryptonLabel lblAssessmentInstitutionName;
        private KryptonMaskedTextBox txtAssessmentInstitutionName;
        private KryptonLabel lblAssessmentLevel;
        private KryptonMaskedTextBox txtAssessmentLevel;
        private KryptonLabel lblRemark;
        private KryptonMaskedTextBox txtRemark;

        /// <summary>
        /// 页面的完成的项目通过测评情况集合
        /// </summary>
        public List<ProjectAssessmentPass> ListPAP { get; set; }
        /// <summary>
        /// 要编辑的完成的项目通过测评情况，添加时为null
        /// </summary>
        public ProjectAssessmentPass PAP { get; set; }

        public FmProjectAssessmentPass()
        {
            InitializeComponent();
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// Only labels and text boxes are built, so there is no ISupportInitialize bracket around
        /// the layout.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblProjectName = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtProjectName = new ComponentFactory.Krypton.Toolkit.KryptonMaskedTextBox();
            this.lblAssessmentInstitutionName = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtAssessmentInstitutionName = new ComponentFactory.Krypton.Toolkit.KryptonMaskedTextBox();
            this.lblAssessmentLevel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtAssessmentLevel = new ComponentFactory.Krypton.Toolkit.KryptonMaskedTextBox();
            this.lblRemark = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtRemark = new ComponentFactory.Krypton.Toolkit.KryptonMaskedTextBox();
            this.SuspendLayout();
            // 
            // lblProjectName
            // 
            this.lblProjectName.Location = new System.Drawing.Point(20, 20);
            this.lblProjectName.Name = "lblProjectName";
            this.lblProjectName.Size = new System.Drawing.Size(120, 20);
            this.lblProjectName.Values.Text = "*项目/系统名称：";
            // 
            // txtProjectName
            // 
            this.txtProjectName.Location = new System.Drawing.Point(145, 18);
            this.txtProjectName.Name = "txtProjectName";
            this.txtProjectName.Size = new System.Drawing.Size(260, 21);
            this.txtProjectName.TabIndex = 0;
            // 
            // lblAssessmentInstitutionName
            // 
            this.lblAssessmentInstitutionName.Location = new System.Drawing.Point(20, 52);
            this.lblAssessmentInstitutionName.Name = "lblAssessmentInstitutionName";
            this.lblAssessmentInstitutionName.Size = new System.Drawing.Size(120, 20);
            this.lblAssessmentInstitutionName.Values.Text = "测评机构名称：";
            // 
            // txtAssessmentInstitutionName
            // 
            this.txtAssessmentInstitutionName.Location = new System.Drawing.Point(145, 50);
            this.txtAssessmentInstitutionName.Name = "txtAssessmentInstitutionName";
            this.txtAssessmentInstitutionName.Size = new System.Drawing.Size(260, 21);
            this.txtAssessmentInstitutionName.TabIndex = 1;
            // 
            // lblAssessmentLevel
            // 
            this.lblAssessmentLevel.Location = new System.Drawing.Point(20, 84);
            this.lblAssessmentLevel.Name = "lblAssessmentLevel";
            this.lblAssessmentLevel.Size = new System.Drawing.Size(120, 20);
            this.lblAssessmentLevel.Values.Text = "测评级别：";
            // 
            // txtAssessmentLevel
            // 
            this.txtAssessmentLevel.Location = new System.Drawing.Point(145, 82);
            this.txtAssessmentLevel.Name = "txtAssessmentLevel";
            this.txtAssessmentLevel.Size = new System.Drawing.Size(260, 21);
            this.txtAssessmentLevel.TabIndex = 2;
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
            // FmProjectAssessmentPass
            // 
            this.ClientSize = new System.Drawing.Size(425, 200);
            this.Controls.Add(this.lblProjectName);
            this.Controls.Add(this.txtProjectName);
            this.Controls.Add(this.lblAssessmentInstitutionName);
            this.Controls.Add(this.txtAssessmentInstitutionName);
            this.Controls.Add(this.lblAssessmentLevel);
            this.Controls.Add(this.txtAssessmentLevel);
            this.Controls.Add(this.lblRemark);
            this.Controls.Add(this.txtRemark);
            this.Name = "FmProjectAssessmentPass";
            this.Text = "完成的项目通过测评情况";
            this.Load += new System.EventHandler(this.FmProjectAssessmentPass_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private void FmProjectAssessmentPass_Load(object sender, EventArgs e)
        {
            if (PAP == null) return;
            txtProjectName.Text = PAP.ProjectName;
            txtAssessmentInstitutionName.Text = PAP.AssessmentInstitutionName;
            txtAssessmentLevel.Text = PAP.AssessmentLevel;
            txtRemark.Text = PAP.Remark;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!Required(txtProjectName, "项目/系统名称")) return;
            ProjectAssessmentPass pap = PAP ?? new ProjectAssessmentPass { ID = NextID(ListPAP, x => x.ID) };
            // SaveEntry receives both PAP, which is null when adding, and pap, the object the
            // callback fills; a false return shows the error message.
            if (!SaveEntry(ListPAP, PAP, pap, () =>
            {
                pap.ProjectName = txtProjectName.Text.Trim();
                pap.AssessmentInstitutionName = txtAssessmentInstitutionName.Text.Trim();
                pap.AssessmentLevel = txtAssessmentLevel.Text.Trim();
                pap.Remark = txtRemark.Text.Trim();
            }))
                Common.MessageShowError("完成的项目通过测评情况保存失败！");
        }
    }
}
