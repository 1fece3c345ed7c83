/*
 * Dialog for adding or editing one branch entry held in ListBranch. Load copies Branch into the
 * four text boxes when editing. The save click checks the name, reuses Branch or creates one with
 * a BranchID from NextID, and passes the trimmed-text assignments to SaveEntry.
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
    /// 添加或编辑分支机构情况
    /// </summary>
    public class FmApplyUnit_Branch : Fm_Base
    {
        private KryptonLabel lblName;
        private KryptonMaskedTextBox txtName;
        private KryptonLabel lblAddress;
        private KryptonMaskedTextBox txtAddress;
        private KryptonLabel lblProperty;
        private KryptonMaskedTextBox txtProperty;
        private KryptonLabel lblSize;
        private KryptonMaskedTextBox txtSize;

        /// <summary>
        /// 页面的分支机构情况集合
        /// </summary>
        public List<Branch> ListBranch { get; set; }
        /// <summary>
        /// 要编辑的分支机构情况，添加时为null
        /// </summary>
        public Branch Branch { get; set; }

        public FmApplyUnit_Branch()
        {
            // InitializeComponent attaches the Load handler and the save-button Click handler; the
            // cancel button only gets a position.
            InitializeComponent();
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.lblName = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtName = new ComponentFactory.Krypton.Toolkit.KryptonMaskedTextBox();
            this.lblAddress = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtAddress = new ComponentFactory.Krypton.Toolkit.KryptonMaskedTextBox();
            this.lblProperty = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtProperty = new ComponentFactory.Krypton.Toolkit.KryptonMaskedTextBox();
            this.lblSize = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtSize = new ComponentFactory.Krypton.Toolkit.KryptonMaskedTextBox();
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
            // lblProperty
            // 
            this.lblProperty.Location = new System.Drawing.Point(20, 84);
            this.lblProperty.Name = "lblProperty";
            this.lblProperty.Size = new System.Drawing.Size(120, 20);
            this.lblProperty.Values.Text = "性质：";
            // 
            // txtProperty
            // 
            this.txtProperty.Location = new System.Drawing.Point(145, 82);
            this.txtProperty.Name = "txtProperty";
            this.txtProperty.Size = new System.Drawing.Size(260, 21);
            this.txtProperty.TabIndex = 2;
            // 
            // lblSize
            // 
            this.lblSize.Location = new System.Drawing.Point(20, 116);
            this.lblSize.Name = "lblSize";
            this.lblSize.Size = new System.Drawing.Size(120, 20);
            this.lblSize.Values.Text = "规模：";
            // 
            // txtSize
            // 
            this.txtSize.Location = new System.Drawing.Point(145, 114);
            this.txtSize.Name = "txtSize";
            this.txtSize.Size = new System.Drawing.Size(260, 21);
            this.txtSize.TabIndex = 3;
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
            // FmApplyUnit_Branch
            // 
            this.ClientSize = new System.Drawing.Size(425, 200);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblAddress);
            this.Controls.Add(this.txtAddress);
            this.Controls.Add(this.lblProperty);
            this.Controls.Add(this.txtProperty);
            this.Controls.Add(this.lblSize);
            this.Controls.Add(this.txtSize);
            this.Name = "FmApplyUnit_Branch";
            this.Text = "分支机构情况";
            this.Load += new System.EventHandler(this.FmApplyUnit_Branch_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private void FmApplyUnit_Branch_Load(object sender, EventArgs e)
        {
            if (Branch == null) return;
            txtName.Text = Branch.Name;
            txtAddress.Text = Branch.Address;
            txtProperty.Text = Branch.Property;
            txtSize.Text = Branch.Size;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Name is the sole required field, marked with an asterisk on its label.
            if (!Required(txtName, "名称")) return;
            Branch branch = Branch ?? new Branch { BranchID = NextID(ListBranch, x => x.BranchID) };
            if (!SaveEntry(ListBranch, Branch, branch, () =>
            {
                // Size is kept as free text, so a value like "200 staff" is stored unchanged apart
                // from trimming.
                branch.Name = txtName.Text.Trim();
                branch.Address = txtAddress.Text.Trim();
                branch.Property = txtProperty.Text.Trim();
                branch.Size = txtSize.Text.Trim();
            }))
                Common.MessageShowError("分支机构信息保存失败！");
        }
    }
}
