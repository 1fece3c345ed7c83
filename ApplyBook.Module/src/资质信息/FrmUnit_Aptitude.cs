/*
 * A dialog that adds or edits one authorisation entry with a name, a scope, two dates and an
 * issuing unit. The caller sets ListAptitude, and Aptitude when editing, before the form loads.
 * Save requires the name, then hands the list, the original entry (null when adding) and a fill-in
 * action to the inherited SaveEntry, and shows an error when that returns false.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ApplyBook.Core;
using ApplyBook.UnitEntity.资质信息;
using ComponentFactory.Krypton.Toolkit;

namespace ApplyBook.Module.资质信息
{
    /// <summary>
    /// 添加或编辑资格授权情况
    /// </summary>
    public class FrmUnit_Aptitude : Fm_Base
    {
        private KryptonLabel lblName;
        private KryptonMaskedTextBox txtName;
        private KryptonLabel lblScope;
        private KryptonMaskedTextBox txtScope;
        private KryptonLabel lblGetDate;
        private KryptonDateTimePicker dtpGetDate;
        private KryptonLabel lblExpireDate;
        private KryptonDateTimePicker dtpExpireDate;
        private KryptonLabel lblIssuedUnit;
        private KryptonMaskedTextBox txtIssuedUnit;

        /// <summary>
        /// 页面的资格授权情况集合
        /// </summary>
        public List<Aptitude> ListAptitude { get; set; }
        /// <summary>
        /// 要编辑的资格授权情况，添加时为null
        /// </summary>
        public Aptitude Aptitude { get; set; }

        public FrmUnit_Aptitude()
        {
            InitializeComponent();
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.lblName = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtName = new ComponentFactory.Krypton.Toolkit.KryptonMaskedTextBox();
            this.lblScope = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtScope = new ComponentFactory.Krypton.Toolkit.KryptonMaskedTextBox();
            this.lblGetDate = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.dtpGetDate = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.lblExpireDate = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.dtpExpireDate = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.lblIssuedUnit = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtIssuedUnit = new ComponentFactory.Krypton.Toolkit.KryptonMaskedTextBox();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(20, 20);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(120, 20);
            this.lblName.Values.Text = "*授权资格名称：";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(145, 18);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(260, 21);
            this.txtName.TabIndex = 0;
            // 
            // lblScope
            // 
            this.lblScope.Location = new System.Drawing.Point(20, 52);
            this.lblScope.Name = "lblScope";
            this.lblScope.Size = new System.Drawing.Size(120, 20);
            this.lblScope.Values.Text = "授权范围：";
            // 
            // txtScope
            // 
            this.txtScope.Location = new System.Drawing.Point(145, 50);
            this.txtScope.Name = "txtScope";
            this.txtScope.Size = new System.Drawing.Size(260, 21);
            this.txtScope.TabIndex = 1;
            // 
            // lblGetDate
            // 
            this.lblGetDate.Location = new System.Drawing.Point(20, 84);
            this.lblGetDate.Name = "lblGetDate";
            this.lblGetDate.Size = new System.Drawing.Size(120, 20);
            this.lblGetDate.Values.Text = "授权时间：";
            // 
            // dtpGetDate
            // 
            this.dtpGetDate.Location = new System.Drawing.Point(145, 82);
            this.dtpGetDate.Name = "dtpGetDate";
            this.dtpGetDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpGetDate.Size = new System.Drawing.Size(140, 21);
            this.dtpGetDate.TabIndex = 2;
            // 
            // lblExpireDate
            // 
            this.lblExpireDate.Location = new System.Drawing.Point(20, 116);
            this.lblExpireDate.Name = "lblExpireDate";
            this.lblExpireDate.Size = new System.Drawing.Size(120, 20);
            this.lblExpireDate.Values.Text = "授权期限：";
            // 
            // dtpExpireDate
            // 
            this.dtpExpireDate.Location = new System.Drawing.Point(145, 114);
            this.dtpExpireDate.Name = "dtpExpireDate";
            this.dtpExpireDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpExpireDate.Size = new System.Drawing.Size(140, 21);
            this.dtpExpireDate.TabIndex = 3;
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
            // FrmUnit_Aptitude
            // 
            this.ClientSize = new System.Drawing.Size(425, 232);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblScope);
            this.Controls.Add(this.txtScope);
            this.Controls.Add(this.lblGetDate);
            this.Controls.Add(this.dtpGetDate);
            this.Controls.Add(this.lblExpireDate);
            this.Controls.Add(this.dtpExpireDate);
            this.Controls.Add(this.lblIssuedUnit);
            this.Controls.Add(this.txtIssuedUnit);
            this.Name = "FrmUnit_Aptitude";
            this.Text = "资格授权情况";
            this.Load += new System.EventHandler(this.FrmUnit_Aptitude_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private void FrmUnit_Aptitude_Load(object sender, EventArgs e)
        {
            if (Aptitude == null) return;
            txtName.Text = Aptitude.Name;
            txtScope.Text = Aptitude.Scope;
            // Setting a picker's Value throws ArgumentOutOfRangeException outside its
            // MinDate..MaxDate range, so stored dates must lie within that range.
            dtpGetDate.Value = Aptitude.GetDate;
            dtpExpireDate.Value = Aptitude.ExpireDate;
            txtIssuedUnit.Text = Aptitude.IssuedUnit;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!Required(txtName, "授权资格名称")) return;
            Aptitude aptitude = Aptitude ?? new Aptitude { AptitudeID = NextID(ListAptitude, x => x.AptitudeID) };
            if (!SaveEntry(ListAptitude, Aptitude, aptitude, () =>
            {
                aptitude.Name = txtName.Text.Trim();
                aptitude.Scope = txtScope.Text.Trim();
                // When a new entry's pickers are left untouched, each still holds the moment it
                // was created, time of day included, even though the Short format shows only the
                // date.
                aptitude.GetDate = dtpGetDate.Value;
                aptitude.ExpireDate = dtpExpireDate.Value;
                aptitude.IssuedUnit = txtIssuedUnit.Text.Trim();
            }))
                Common.MessageShowError("资格授权信息保存失败！");
        }
    }
}
