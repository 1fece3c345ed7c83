namespace ApplyBook.Module.调查表信息
{
    partial class Ctrl_注册资本构成
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.addbtn = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.dGVCapital = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.股东名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.投资额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.投资比例 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.资本形式 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.删除 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.编辑 = new System.Windows.Forms.DataGridViewLinkColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dGVCapital)).BeginInit();
            this.SuspendLayout();
            // 
            // addbtn
            // 
            this.addbtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.addbtn.BackColor = System.Drawing.SystemColors.Control;
            this.addbtn.Location = new System.Drawing.Point(632, 23);
            this.addbtn.Name = "addbtn";
            this.addbtn.Size = new System.Drawing.Size(85, 30);
            this.addbtn.TabIndex = 128;
            this.addbtn.Values.Text = "添加股东(&A)";
            // 
            // dGVCapital
            // 
            this.dGVCapital.AllowUserToAddRows = false;
            this.dGVCapital.AllowUserToDeleteRows = false;
            this.dGVCapital.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dGVCapital.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dGVCapital.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.股东名称,
            this.投资额,
            this.投资比例,
            this.资本形式,
            this.备注,
            this.删除,
            this.编辑});
            this.dGVCapital.Location = new System.Drawing.Point(3, 71);
            this.dGVCapital.MultiSelect = false;
            this.dGVCapital.Name = "dGVCapital";
            this.dGVCapital.ReadOnly = true;
            this.dGVCapital.RowHeadersVisible = false;
            this.dGVCapital.RowTemplate.Height = 23;
            this.dGVCapital.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dGVCapital.Size = new System.Drawing.Size(714, 345);
            this.dGVCapital.TabIndex = 129;
            this.dGVCapital.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGVCapital_CellClick);
            // 
            // 股东名称
            // 
            this.股东名称.DataPropertyName = "Stockholder";
            this.股东名称.HeaderText = "股东名称";
            this.股东名称.Name = "股东名称";
            this.股东名称.ReadOnly = true;
            // 
            // 投资额
            // 
            this.投资额.DataPropertyName = "InvestmentAmounts";
            this.投资额.HeaderText = "投资额";
            this.投资额.Name = "投资额";
            this.投资额.ReadOnly = true;
            // 
            // 投资比例
            // 
            this.投资比例.DataPropertyName = "InvestmentProportion";
            dataGridViewCellStyle1.Format = "D";
            dataGridViewCellStyle1.NullValue = null;
            this.投资比例.DefaultCellStyle = dataGridViewCellStyle1;
            this.投资比例.HeaderText = "投资比例";
            this.投资比例.Name = "投资比例";
            this.投资比例.ReadOnly = true;
            // 
            // 资本形式
            // 
            this.资本形式.DataPropertyName = "CapitalForm";
            this.资本形式.HeaderText = "资本形式";
            this.资本形式.Name = "资本形式";
            this.资本形式.ReadOnly = true;
            // 
            // 备注
            // 
            this.备注.DataPropertyName = "Remark";
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            this.备注.ReadOnly = true;
            // 
            // 删除
            // 
            this.删除.HeaderText = "删除";
            this.删除.Name = "删除";
            this.删除.ReadOnly = true;
            this.删除.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.删除.Text = "删除";
            this.删除.ToolTipText = "删除";
            this.删除.UseColumnTextForLinkValue = true;
            // 
            // 编辑
            // 
            this.编辑.HeaderText = "编辑";
            this.编辑.Name = "编辑";
            this.编辑.ReadOnly = true;
            this.编辑.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.编辑.Text = "编辑";
            this.编辑.ToolTipText = "编辑";
            this.编辑.UseColumnTextForLinkValue = true;
            // 
            // Ctrl_注册资本构成
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.addbtn);
            this.Controls.Add(this.dGVCapital);
            this.DoubleBuffered = true;
            this.Name = "Ctrl_注册资本构成";
            this.Size = new System.Drawing.Size(720, 419);
            this.Load += new System.EventHandler(this.CtrlCapitalComposition_Load);
            this.Controls.SetChildIndex(this.dGVCapital, 0);
            this.Controls.SetChildIndex(this.addbtn, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dGVCapital)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonButton addbtn;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView dGVCapital;
        private System.Windows.Forms.DataGridViewTextBoxColumn 股东名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 投资额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 投资比例;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资本形式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private System.Windows.Forms.DataGridViewLinkColumn 删除;
        private System.Windows.Forms.DataGridViewLinkColumn 编辑;

    }
}
