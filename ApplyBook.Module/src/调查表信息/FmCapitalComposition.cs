/*
 * Dialog for adding or editing one registered-capital entry in ListCapital. Load copies Capital
 * into the controls when editing. The save click checks the stockholder name, reuses Capital or
 * builds a new entry with an ID from NextID, and passes the field copy to SaveEntry. The
 * investment amount is the only numeric field, held as double in the entity and as decimal in the
 * control.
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
    /// 添加或编辑注册资本构成
    /// </summary>
    public class FmCapitalComposition : Fm_Base
    {
        private KryptonLabel lblStockholder;
        private KryptonMaskedTextBox txtStockholder;
        private KryptonLabel lblInvestmentAmounts;
        private KryptonNumericUpDown nudInvestmentAmounts;
        private KryptonLabel lblInvestmentProportion;
        private KryptonMaskedTextBox txtInvestmentProportion;
        private KryptonLabel lblCapitalForm;
        private KryptonMaskedTextBox txtCapitalForm;
        private KryptonLabel lblRemark;
        private KryptonMaskedTextBox txtRemark;

        /// <summary>
        /// 页面的注册资本构成集合
        /// </summary>
        public List<CapitalComposition> ListCapital { get; set; }
        /// <summary>
        /// 要编辑的注册资本构成，添加时为null
        /// </summary>
        public CapitalComposition Capital { get; set; }

        public FmCapitalComposition()
        {
            InitializeComponent();
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.lblStockholder = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtStockholder = new ComponentFactory.Krypton.Toolkit.KryptonMaskedTextBox();
            this.lblInvestmentAmounts = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.nudInvestmentAmounts = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.lblInvestmentProportion = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtInvestmentProportion = new ComponentFactory.Krypton.Toolkit.KryptonMaskedTextBox();
            this.lblCapitalForm = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtCapitalForm = new ComponentFactory.Krypton.Toolkit.KryptonMaskedTextBox();
            this.lblRemark = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtRemark = new ComponentFactory.Krypton.Toolkit.KryptonMaskedTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.nudInvestmentAmounts)).BeginInit();
            this.SuspendLayout();
            // 
            // lblStockholder
            // 
            this.lblStockholder.Location = new System.Drawing.Point(20, 20);
            this.lblStockholder.Name = "lblStockholder";
            this.lblStockholder.Size = new System.Drawing.Size(120, 20);
            this.lblStockholder.Values.Text = "*股东名称：";
            // 
            // txtStockholder
            // 
            this.txtStockholder.Location = new System.Drawing.Point(145, 18);
            this.txtStockholder.Name = "txtStockholder";
            this.txtStockholder.Size = new System.Drawing.Size(260, 21);
            this.txtStockholder.TabIndex = 0;
            // 
            // lblInvestmentAmounts
            // 
            this.lblInvestmentAmounts.Location = new System.Drawing.Point(20, 52);
            this.lblInvestmentAmounts.Name = "lblInvestmentAmounts";
            this.lblInvestmentAmounts.Size = new System.Drawing.Size(120, 20);
            this.lblInvestmentAmounts.Values.Text = "投资额：";
            // 
            // nudInvestmentAmounts
            // 
            this.nudInvestmentAmounts.DecimalPlaces = 2;
            this.nudInvestmentAmounts.Location = new System.Drawing.Point(145, 50);
            this.nudInvestmentAmounts.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.nudInvestmentAmounts.Name = "nudInvestmentAmounts";
            this.nudInvestmentAmounts.Size = new System.Drawing.Size(120, 21);
            this.nudInvestmentAmounts.TabIndex = 1;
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
            // lblCapitalForm
            // 
            this.lblCapitalForm.Location = new System.Drawing.Point(20, 116);
            this.lblCapitalForm.Name = "lblCapitalForm";
            this.lblCapitalForm.Size = new System.Drawing.Size(120, 20);
            this.lblCapitalForm.Values.Text = "资本形式：";
            // 
            // txtCapitalForm
            // 
            this.txtCapitalForm.Location = new System.Drawing.Point(145, 114);
            this.txtCapitalForm.Name = "txtCapitalForm";
            this.txtCapitalForm.Size = new System.Drawing.Size(260, 21);
            this.txtCapitalForm.TabIndex = 3;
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
            // FmCapitalComposition
            // 
            this.ClientSize = new System.Drawing.Size(425, 232);
            this.Controls.Add(this.lblStockholder);
            this.Controls.Add(this.txtStockholder);
            this.Controls.Add(this.lblInvestmentAmounts);
            this.Controls.Add(this.nudInvestmentAmounts);
            this.Controls.Add(this.lblInvestmentProportion);
            this.Controls.Add(this.txtInvestmentProportion);
            this.Controls.Add(this.lblCapitalForm);
            this.Controls.Add(this.txtCapitalForm);
            this.Controls.Add(this.lblRemark);
            this.Controls.Add(this.txtRemark);
            this.Name = "FmCapitalComposition";
            this.Text = "注册资本构成";
            this.Load += new System.EventHandler(this.FmCapitalComposition_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudInvestmentAmounts)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private void FmCapitalComposition_Load(object sender, EventArgs e)
        {
            if (Capital == null) return;
            txtStockholder.Text = Capital.Stockholder;
            // The control shows two decimal places with a maximum of 999999999, so a stored 1500.5
            // shows as 1500.50.
            nudInvestmentAmounts.Value = (decimal)Capital.InvestmentAmounts;
            txtInvestmentProportion.Text = Capital.InvestmentProportion;
            txtCapitalForm.Text = Capital.CapitalForm;
            txtRemark.Text = Capital.Remark;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Stockholder is the only required field.
            if (!Required(txtStockholder, "股东名称")) return;
            CapitalComposition cc = Capital ?? new CapitalComposition { ID = NextID(ListCapital, x => x.ID) };
            if (!SaveEntry(ListCapital, Capital, cc, () =>
            {
                cc.Stockholder = txtStockholder.Text.Trim();
                // Converted back to double on save; the proportion stays free text, so "30%" is
                // kept as typed after trimming.
                cc.InvestmentAmounts = (double)nudInvestmentAmounts.Value;
                cc.InvestmentProportion = txtInvestmentProportion.Text.Trim();
                cc.CapitalForm = txtCapitalForm.Text.Trim();
                cc.Remark = txtRemark.Text.Trim();
            }))
                Common.MessageShowError("公司注册资本构成信息保存失败！");
        }
    }
}
