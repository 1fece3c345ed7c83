/*
 * Dialog for adding or editing one award entry in ListAwards, with the same load, validate and
 * save sequence as the other entry forms here. Load fills the boxes from Awards when it is set,
 * and the save click builds or reuses an Award and lets SaveEntry apply the field copy.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ApplyBook.Core;
using ApplyBook.UnitEntity.获奖信息;
using ComponentFactory.Krypton.Toolkit;

namespace ApplyBook.Module.获奖信息
{
    /// <summary>
    /// 添加或编辑获奖情况
    /// </summary>
    public class Frm_添加获奖情况 : Fm_Base
    {
        private KryptonLabel lblServiceName;
        private KryptonMaskedTextBox txtServiceName;
        private KryptonLabel lblAwardLevel;
        private KryptonMaskedTextBox txtAwardLevel;
        private KryptonLabel lblAwardDate;
        private KryptonDateTimePicker dtpAwardDate;
        private KryptonLabel lblProjectLeader;
        private KryptonMaskedTextBox txtProjectLeader;
        private KryptonLabel lblIssuedUnit;
        private KryptonMaskedTextBox txtIssuedUnit;

        /// <summary>
        /// 页面的获奖情况集合
        /// </summary>
        public List<Award> ListAwards { get; set; }
        /// <summary>
        /// 要编辑的获奖情况，添加时为null
        /// </summary>
        public Award Awards { get; set; }

        public Frm_添加获奖情况()
        {
            InitializeComponent();
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.lblServiceName = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtServiceName = new ComponentFactory.Krypton.Toolkit.KryptonMaskedTextBox();
            this.lblAwardLevel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtAwardLevel = new ComponentFactory.Krypton.Toolkit.KryptonMaskedTextBox();
            this.lblAwardDate = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.dtpAwardDate = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.lblProjectLeader = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtProjectLeader = new ComponentFactory.Krypton.Toolkit.KryptonMaskedTextBox();
            this.lblIssuedUnit = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtIssuedUnit = new ComponentFactory.Krypton.Toolkit.KryptonMaskedTextBox();
            this.SuspendLayout();
            // 
            // lblServiceName
            // 
            this.lblServiceName.Location = new System.Drawing.Point(20, 20);
            this.lblServiceName.Name = "lblServiceName";
            this.lblServiceName.Size = new System.Drawing.Size(120, 20);
            this.lblServiceName.Values.Text = "*项目名称：";
            // 
            // txtServiceName
            // 
            this.txtServiceName.Location = new System.Drawing.Point(145, 18);
            this.txtServiceName.Name = "txtServiceName";
            this.txtServiceName.Size = new System.Drawing.Size(260, 21);
            this.txtServiceName.TabIndex = 0;
            // 
            // lblAwardLevel
            // 
            this.lblAwardLevel.Location = new System.Drawing.Point(20, 52);
            this.lblAwardLevel.Name = "lblAwardLevel";
            this.lblAwardLevel.Size = new System.Drawing.Size(120, 20);
            this.lblAwardLevel.Values.Text = "获奖等级：";
            // 
            // txtAwardLevel
            // 
            this.txtAwardLevel.Location = new System.Drawing.Point(145, 50);
            this.txtAwardLevel.Name = "txtAwardLevel";
            this.txtAwardLevel.Size = new System.Drawing.Size(260, 21);
            this.txtAwardLevel.TabIndex = 1;
            // 
            // lblAwardDate
            // 
            this.lblAwardDate.Location = new System.Drawing.Point(20, 84);
            this.lblAwardDate.Name = "lblAwardDate";
            this.lblAwardDate.Size = new System.Drawing.Size(120, 20);
            this.lblAwardDate.Values.Text = "获奖时间：";
            // 
            // dtpAwardDate
            // 
            this.dtpAwardDate.Location = new System.Drawing.Point(145, 82);
            this.dtpAwardDate.Name = "dtpAwardDate";
            this.dtpAwardDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpAwardDate.Size = new System.Drawing.Size(140, 21);
            this.dtpAwardDate.TabIndex = 2;
            // 
            // lblProjectLeader
            // 
            this.lblProjectLeader.Location = new System.Drawing.Point(20, 116);
            this.lblProjectLeader.Name = "lblProjectLeader";
            this.lblProjectLeader.Size = new System.Drawing.Size(120, 20);
            this.lblProjectLeader.Values.Text = "项目负责人：";
            // 
            // txtProjectLeader
            // 
            this.txtProjectLeader.Location = new System.Drawing.Point(145, 114);
            this.txtProjectLeader.Name = "txtProjectLeader";
            this.txtProjectLeader.Size = new System.Drawing.Size(260, 21);
            this.txtProjectLeader.TabIndex = 3;
            // 
            // lblIssuedUnit
            // 
            this.lblIssuedUnit.Location = new System.Drawing.Point(20, 148);
            this.lblIssuedUnit.Name = "lblIssuedUnit";
            this.lblIssuedUnit.Size = new System.Drawing.Size(120, 20);
            this.lblIssuedUnit.Values.Text = "授权单位：";
            // 
            // txtIssuedUnit
            // 
            this.txtIssuedUnit.Location = new System.Drawing.Point(145, 146);
            this.txtIssuedUnit.Name = "txtIssuedUnit";
            this.txtIssuedUnit.Size = new System.Drawing.Size(260, 21);
            this.txtIssuedUnit.TabIndex = 4;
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
            // Frm_添加获奖情况
            // 
            this.ClientSize = new System.Drawing.Size(425, 232);
            this.Controls.Add(this.lblServiceName);
            this.Controls.Add(this.txtServiceName);
            this.Controls.Add(this.lblAwardLevel);
            this.Controls.Add(this.txtAwardLevel);
            this.Controls.Add(this.lblAwardDate);
            this.Controls.Add(this.dtpAwardDate);
            this.Controls.Add(this.lblProjectLeader);
            this.Controls.Add(this.txtProjectLeader);
            this.Controls.Add(this.lblIssuedUnit);
            this.Controls.Add(this.txtIssuedUnit);
            this.Name = "Frm_添加获奖情况";
            this.Text = "获奖情况";
            this.Load += new System.EventHandler(this.Frm_添加获奖情况_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private void Frm_添加获奖情况_Load(object sender, EventArgs e)
        {
            // A null Awards means a new entry, so the form opens blank.
            if (Awards == null) return;
            txtServiceName.Text = Awards.ServiceName;
            txtAwardLevel.Text = Awards.AwardLevel;
            dtpAwardDate.Value = Awards.AwardDate;
            txtProjectLeader.Text = Awards.ProjectLeader;
            txtIssuedUnit.Text = Awards.IssuedUnit;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only the project name is required; the other four fields may be saved empty after
            // trimming.
            if (!Required(txtServiceName, "项目名称")) return;
            // A new Award gets its AwardID from NextID over ListAwards; an edited one keeps its
            // existing ID.
            Award award = Awards ?? new Award { AwardID = NextID(ListAwards, x => x.AwardID) };
            // Both Awards and award are passed, so in edit mode they are the same object and in
            // add mode the first is null.
            if (!SaveEntry(ListAwards, Awards, award, () =>
            {
                award.ServiceName = txtServiceName.Text.Trim();
                award.AwardLevel = txtAwardLevel.Text.Trim();
                award.AwardDate = dtpAwardDate.Value;
                award.ProjectLeader = txtProjectLeader.Text.Trim();
                award.IssuedUnit = txtIssuedUnit.Text.Trim();
            }))
                Common.MessageShowError("获奖情况信息保存失败！");
        }
    }
}
