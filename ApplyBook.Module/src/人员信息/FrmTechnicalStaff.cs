/*
 * Dialog that adds a technical staff entry to a list or edits an existing one. The caller sets
 * LisTechnicalStaff and, when editing, TechnicalStaff before the form loads. The Load handler
 * copies that entry into the boxes. The save click validates the name, picks the target object and
 * hands the copy-back step to SaveEntry from Fm_Base, and shows an error message only when
 * SaveEntry returns false.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ApplyBook.Core;
using ApplyBook.UnitEntity.人员信息;
using ComponentFactory.Krypton.Toolkit;

namespace ApplyBook.Module.人员信息
{
    /// <summary>
    /// 添加或编辑技术人员
    /// </summary>
    public class FrmTechnicalStaff : Fm_Base
    {
        private KryptonLabel lblName;
        private KryptonMaskedTextBox txtName;
        private KryptonLabel lblDepartment;
        private KryptonMaskedTextBox txtDepartment;
        private KryptonLabel lblIDCard;
        private KryptonMaskedTextBox txtIDCard;
        private KryptonLabel lblGraduateProfession;
        private KryptonMaskedTextBox txtGraduateProfession;
        private KryptonLabel lblGraduateDate;
        private KryptonDateTimePicker dtpGraduateDate;
        private KryptonLabel lblXueli;
        private KryptonMaskedTextBox txtXueli;
        private KryptonLabel lblJobTitle;
        private KryptonMaskedTextBox txtJobTitle;
        private KryptonLabel lblJobPost;
        private KryptonMaskedTextBox txtJobPost;
        private KryptonLabel lblExpertise;
        private KryptonMaskedTextBox txtExpertise;
        private KryptonLabel lblRemark;
        private KryptonMaskedTextBox txtRemark;

        /// <summary>
        /// 页面的技术人员集合
        /// </summary>
        public List<TechnicalStaff> LisTechnicalStaff { get; set; }
        /// <summary>
        /// 要编辑的技术人员，添加时为null
        /// </summary>
        public TechnicalStaff TechnicalStaff { get; set; }

        public FrmTechnicalStaff()
        {
            // Wires the Load and save-button handlers, so TechnicalStaff must be assigned before
            // the form is shown for its values to appear.
            InitializeComponent();
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.lblName = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtName = new ComponentFactory.Krypton.Toolkit.KryptonMaskedTextBox();
            this.lblDepartment = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtDepartment = new ComponentFactory.Krypton.Toolkit.KryptonMaskedTextBox();
            this.lblIDCard = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtIDCard = new ComponentFactory.Krypton.Toolkit.KryptonMaskedTextBox();
            this.lblGraduateProfession = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtGraduateProfession = new ComponentFactory.Krypton.Toolkit.KryptonMaskedTextBox();
            this.lblGraduateDate = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.dtpGraduateDate = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.lblXueli = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtXueli = new ComponentFactory.Krypton.Toolkit.KryptonMaskedTextBox();
            this.lblJobTitle = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtJobTitle = new ComponentFactory.Krypton.Toolkit.KryptonMaskedTextBox();
            this.lblJobPost = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtJobPost = new ComponentFactory.Krypton.Toolkit.KryptonMaskedTextBox();
            this.lblExpertise = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtExpertise = new ComponentFactory.Krypton.Toolkit.KryptonMaskedTextBox();
            this.lblRemark = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtRemark = new ComponentFactory.Krypton.Toolkit.KryptonMaskedTextBox();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(20, 20);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(120, 20);
            this.lblName.Values.Text = "*姓名：";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(145, 18);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(260, 21);
            this.txtName.TabIndex = 0;
            // 
            // lblDepartment
            // 
            this.lblDepartment.Location = new System.Drawing.Point(20, 52);
            this.lblDepartment.Name = "lblDepartment";
            this.lblDepartment.Size = new System.Drawing.Size(120, 20);
            this.lblDepartment.Values.Text = "部门：";
            // 
            // txtDepartment
            // 
            this.txtDepartment.Location = new System.Drawing.Point(145, 50);
            this.txtDepartment.Name = "txtDepartment";
            this.txtDepartment.Size = new System.Drawing.Size(260, 21);
            this.txtDepartment.TabIndex = 1;
            // 
            // lblIDCard
            // 
            this.lblIDCard.Location = new System.Drawing.Point(20, 84);
            this.lblIDCard.Name = "lblIDCard";
            this.lblIDCard.Size = new System.Drawing.Size(120, 20);
            this.lblIDCard.Values.Text = "身份证号：";
            // 
            // txtIDCard
            // 
            this.txtIDCard.Location = new System.Drawing.Point(145, 82);
            this.txtIDCard.Name = "txtIDCard";
            this.txtIDCard.Size = new System.Drawing.Size(260, 21);
            this.txtIDCard.TabIndex = 2;
            // 
            // lblGraduateProfession
            // 
            this.lblGraduateProfession.Location = new System.Drawing.Point(20, 116);
            this.lblGraduateProfession.Name = "lblGraduateProfession";
            this.lblGraduateProfession.Size = new System.Drawing.Size(120, 20);
            this.lblGraduateProfession.Values.Text = "毕业院校和专业：";
            // 
            // txtGraduateProfession
            // 
            this.txtGraduateProfession.Location = new System.Drawing.Point(145, 114);
            this.txtGraduateProfession.Name = "txtGraduateProfession";
            this.txtGraduateProfession.Size = new System.Drawing.Size(260, 21);
            this.txtGraduateProfession.TabIndex = 3;
            // 
            // lblGraduateDate
            // 
            this.lblGraduateDate.Location = new System.Drawing.Point(20, 148);
            this.lblGraduateDate.Name = "lblGraduateDate";
            this.lblGraduateDate.Size = new System.Drawing.Size(120, 20);
            this.lblGraduateDate.Values.Text = "毕业时间：";
            // 
            // dtpGraduateDate
            // 
            this.dtpGraduateDate.Location = new System.Drawing.Point(145, 146);
            this.dtpGraduateDate.Name = "dtpGraduateDate";
            this.dtpGraduateDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpGraduateDate.Size = new System.Drawing.Size(140, 21);
            this.dtpGraduateDate.TabIndex = 4;
            // 
            // lblXueli
            // 
            this.lblXueli.Location = new System.Drawing.Point(20, 180);
            this.lblXueli.Name = "lblXueli";
            this.lblXueli.Size = new System.Drawing.Size(120, 20);
            this.lblXueli.Values.Text = "学历：";
            // 
            // txtXueli
            // 
            this.txtXueli.Location = new System.Drawing.Point(145, 178);
            this.txtXueli.Name = "txtXueli";
            this.txtXueli.Size = new System.Drawing.Size(260, 21);
            this.txtXueli.TabIndex = 5;
            // 
            // lblJobTitle
            // 
            this.lblJobTitle.Location = new System.Drawing.Point(20, 212);
            this.lblJobTitle.Name = "lblJobTitle";
            this.lblJobTitle.Size = new System.Drawing.Size(120, 20);
            this.lblJobTitle.Values.Text = "职称：";
            // 
            // txtJobTitle
            // 
            this.txtJobTitle.Location = new System.Drawing.Point(145, 210);
            this.txtJobTitle.Name = "txtJobTitle";
            this.txtJobTitle.Size = new System.Drawing.Size(260, 21);
            this.txtJobTitle.TabIndex = 6;
            // 
            // lblJobPost
            // 
            this.lblJobPost.Location = new System.Drawing.Point(20, 244);
            this.lblJobPost.Name = "lblJobPost";
            this.lblJobPost.Size = new System.Drawing.Size(120, 20);
            this.lblJobPost.Values.Text = "从事岗位：";
            // 
            // txtJobPost
            // 
            this.txtJobPost.Location = new System.Drawing.Point(145, 242);
            this.txtJobPost.Name = "txtJobPost";
            this.txtJobPost.Size = new System.Drawing.Size(260, 21);
            this.txtJobPost.TabIndex = 7;
            // 
            // lblExpertise
            // 
            this.lblExpertise.Location = new System.Drawing.Point(20, 276);
            this.lblExpertise.Name = "lblExpertise";
            this.lblExpertise.Size = new System.Drawing.Size(120, 20);
            this.lblExpertise.Values.Text = "技术特长：";
            // 
            // txtExpertise
            // 
            this.txtExpertise.Location = new System.Drawing.Point(145, 274);
            this.txtExpertise.Name = "txtExpertise";
            this.txtExpertise.Size = new System.Drawing.Size(260, 21);
            this.txtExpertise.TabIndex = 8;
            // 
            // lblRemark
            // 
            this.lblRemark.Location = new System.Drawing.Point(20, 308);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(120, 20);
            this.lblRemark.Values.Text = "备注：";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(145, 306);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(260, 21);
            this.txtRemark.TabIndex = 9;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(235, 348);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(325, 348);
            // 
            // FrmTechnicalStaff
            // 
            this.ClientSize = new System.Drawing.Size(425, 392);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblDepartment);
            this.Controls.Add(this.txtDepartment);
            this.Controls.Add(this.lblIDCard);
            this.Controls.Add(this.txtIDCard);
            this.Controls.Add(this.lblGraduateProfession);
            this.Controls.Add(this.txtGraduateProfession);
            this.Controls.Add(this.lblGraduateDate);
            this.Controls.Add(this.dtpGraduateDate);
            this.Controls.Add(this.lblXueli);
            this.Controls.Add(this.txtXueli);
            this.Controls.Add(this.lblJobTitle);
            this.Controls.Add(this.txtJobTitle);
            this.Controls.Add(this.lblJobPost);
            this.Controls.Add(this.txtJobPost);
            this.Controls.Add(this.lblExpertise);
            this.Controls.Add(this.txtExpertise);
            this.Controls.Add(this.lblRemark);
            this.Controls.Add(this.txtRemark);
            this.Name = "FrmTechnicalStaff";
            this.Text = "技术人员";
            this.Load += new System.EventHandler(this.FrmTechnicalStaff_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private void FrmTechnicalStaff_Load(object sender, EventArgs e)
        {
            // In add mode every box stays empty and the date picker keeps its initial value.
            if (TechnicalStaff == null) return;
            txtName.Text = TechnicalStaff.Name;
            txtDepartment.Text = TechnicalStaff.Department;
            txtIDCard.Text = TechnicalStaff.IDCard;
            txtGraduateProfession.Text = TechnicalStaff.GraduateProfession;
            dtpGraduateDate.Value = TechnicalStaff.GraduateDate;
            txtXueli.Text = TechnicalStaff.Xueli;
            txtJobTitle.Text = TechnicalStaff.JobTitle;
            txtJobPost.Text = TechnicalStaff.JobPost;
            txtExpertise.Text = TechnicalStaff.Expertise;
            txtRemark.Text = TechnicalStaff.Remark;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The name is the only field checked, matching the asterisk on its label; when
            // Required returns false nothing is created or changed.
            if (!Required(txtName, "姓名")) return;
            // Editing reuses the caller's object, so changes land in it directly; adding builds a
            // new entry whose StaffID comes from NextID over the current list.
            TechnicalStaff staff = TechnicalStaff ?? new TechnicalStaff { StaffID = NextID(LisTechnicalStaff, x => x.StaffID) };
            // The original property, null when adding, is passed beside staff so SaveEntry gets
            // both; the field copies run inside the lambda, at whatever point SaveEntry invokes
            // it.
            if (!SaveEntry(LisTechnicalStaff, TechnicalStaff, staff, () =>
            {
                // Text values are trimmed, so " abc " is stored as "abc"; the date is taken as is.
                staff.Name = txtName.Text.Trim();
                staff.Department = txtDepartment.Text.Trim();
                staff.IDCard = txtIDCard.Text.Trim();
                staff.GraduateProfession = txtGraduateProfession.Text.Trim();
                staff.GraduateDate = dtpGraduateDate.Value;
                staff.Xueli = txtXueli.Text.Trim();
                staff.JobTitle = txtJobTitle.Text.Trim();
                staff.JobPost = txtJobPost.Text.Trim();
                staff.Expertise = txtExpertise.Text.Trim();
                staff.Remark = txtRemark.Text.Trim();
            }))
                Common.MessageShowError("单位技术人员信息保存失败！");
        }
    }
}
