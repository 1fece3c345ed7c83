/*
 * A dialog that adds or edits one subsidiary entry. The caller sets ListSubcc, and Subcc when
 * editing, before the form loads, because the Load handler copies Subcc's name, address and
 * investment proportion into the boxes. Save requires a name, then passes the list, the original
 * entry (null when adding) and a fill-in action to the inherited SaveEntry, and shows an error
 * when that returns false.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ApplyBook.Core;
using ComponentFactory.Krypton.Toolkit;

namespace ApplyBook.Module.调查表信息
{
    /// <summary>
    /// 添加或编辑子公司情况
    /// </summary>
    public class FmSubsidiaries : Fm_Base
    {
        private KryptonLabel lblName;
        private KryptonMaskedTextBox txtName;
        private KryptonLabel lblAddress;
        private KryptonMaskedTextBox txtAddress;
        private KryptonLabel lblInvestmentProportion;
        private KryptonMaskedTextBox txtInvestmentProportion;

        /// <summary>
        /// 页面的子公司情况集合
        /// </summary>
        public List<Subsidiaries> ListSubcc { get; set; }
        /// <summary>
        /// 要编辑的子公司情况，添加时为null
        /// </summary>
        public Subsidiaries Subcc { get; set; }

        public FmSubsidiaries()
        {
            InitializeComponent();
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.lblName = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtName = new ComponentFactory.Krypton.Toolkit.KryptonMaskedTextBox();
            this.lblAddress = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtAddress = new ComponentFactory.Krypton.Toolkit.KryptonMaskedTextBox();
            this.lblInvestmentProportion = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtInvestmentProportion = new ComponentFactory.Krypton.Toolkit.KryptonMaskedTextBox();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(20, 20);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(120, 20);
            this.lblName.Values.Text = "*名称：";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(145, 18);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(260, 21);
            this.txtName.TabIndex = 0;
            // 
            // lblAddress
            // 
            this.lblAddress.Location = new System.Drawing.Point(20, 52);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(120, 20);
            this.lblAddress.Values.Text = "详细地址：";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(145, 50);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(260, 21);
            this.txtAddress.TabIndex = 1;
            // 
            // lblInvestmentProportion
            // 
            this.lblInvestmentProportion.Location = new System.Drawing.Point(20, 84);
            this.lblInvestmentProportion.Name = "lblInvestmentProportion";
            this.lblInvestmentProportion.Size = new System.Drawing.Size(120, 20);
            this.lblInvestmentProportion.Values.Text = "投资比例：";
            // 
            // txtInvestmentProportion
            // 
            this.txtInvestmentProportion.Location = new System.Drawing.Point(145, 82);
            this.txtInvestmentProportion.Name = "txtInvestmentProportion";
            this.txtInvestmentProportion.Size = new System.Drawing.Size(260, 21);
            this.txtInvestmentProportion.TabIndex = 2;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(235, 124);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(325, 124);
            // 
            // FmSubsidiaries
            // 
            this.ClientSize = new System.Drawing.Size(425, 168);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblAddress);
            this.Controls.Add(this.txtAddress);
            this.Controls.Add(this.lblInvestmentProportion);
            this.Controls.Add(this.txtInvestmentProportion);
            this.Name = "FmSubsidiaries";
            this.Text = "子公司情况";
            this.Load += new System.EventHandler(this.FmSubsidiaries_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private void FmSubsidiaries_Load(object sender, EventArgs e)
        {
            if (Subcc == null) return;
            txtName.Text = Subcc.Name;
            txtAddress.Text = Subcc.Address;
            txtInvestmentProportion.Text = Subcc.InvestmentProportion;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!Required(txtName, "名称")) return;
            // When editing, subcc is the very Subcc object, so the fill-in writes go to the
            // existing entry; only a new entry gets an ID, from NextID over the list's
            // SubsidiaryID values.
            Subsidiaries subcc = Subcc ?? new Subsidiaries { SubsidiaryID = NextID(ListSubcc, x => x.SubsidiaryID) };
            if (!SaveEntry(ListSubcc, Subcc, subcc, () =>
            {
                subcc.Name = txtName.Text.Trim();
                subcc.Address = txtAddress.Text.Trim();
                subcc.InvestmentProportion = txtInvestmentProportion.Text.Trim();
            }))
                Common.MessageShowError("子公司信息保存失败！");
        }
    }
}
