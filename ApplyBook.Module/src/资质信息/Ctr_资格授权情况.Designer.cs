namespace ApplyBook.Module.资质信息
{
    partial class Ctr_资格授权情况
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle getDateStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle expireDateStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.addbtn = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.dGVAptitude = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.授权资格名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.授权范围 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.授权时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.授权期限 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.删除 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.编辑 = new System.Windows.Forms.DataGridViewLinkColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dGVAptitude)).BeginInit();
            this.SuspendLayout();
            // 
            // addbtn
            // 
            this.addbtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.addbtn.BackColor = System.Drawing.SystemColors.Control;
            this.addbtn.Location = new System.Drawing.Point(604, 22);
            this.addbtn.Name = "addbtn";
            this.addbtn.Size = new System.Drawing.Size(113, 30);
            this.addbtn.TabIndex = 128;
            this.addbtn.Values.Text = "添加资格授权";
            // 
            // dGVAptitude
            // 
            this.dGVAptitude.AllowUserToAddRows = false;
            this.dGVAptitude.AllowUserToDeleteRows = false;
            this.dGVAptitude.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dGVAptitude.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dGVAptitude.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.授权资格名称,
            this.授权范围,
            this.授权时间,
            this.授权期限,
            this.删除,
            this.编辑});
            this.dGVAptitude.Location = new System.Drawing.Point(3, 70);
            this.dGVAptitude.MultiSelect = false;
            this.dGVAptitude.Name = "dGVAptitude";
            this.dGVAptitude.ReadOnly = true;
            this.dGVAptitude.RowHeadersVisible = false;
            this.dGVAptitude.RowTemplate.Height = 23;
            this.dGVAptitude.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dGVAptitude.Size = new System.Drawing.Size(714, 346);
            this.dGVAptitude.TabIndex = 129;
            // 
            // 授权资格名称
            // 
            this.授权资格名称.DataPropertyName = "Name";
            this.授权资格名称.HeaderText = "授权资格名称";
            this.授权资格名称.Name = "授权资格名称";
            this.授权资格名称.ReadOnly = true;
            // 
            // 授权范围
            // 
            this.授权范围.DataPropertyName = "Scope";
            this.授权范围.HeaderText = "授权范围";
            this.授权范围.Name = "授权范围";
            this.授权范围.ReadOnly = true;
            // 
            // 授权时间
            // 
            this.授权时间.DataPropertyName = "GetDate";
            getDateStyle.Format = "D";
            getDateStyle.NullValue = null;
            this.授权时间.DefaultCellStyle = getDateStyle;
            this.授权时间.HeaderText = "授权时间";
            this.授权时间.Name = "授权时间";
            this.授权时间.ReadOnly = true;
            // 
            // 授权期限
            // 
            this.授权期限.DataPropertyName = "ExpireDate";
            expireDateStyle.Format = "D";
            expireDateStyle.NullValue = null;
            this.授权期限.DefaultCellStyle = expireDateStyle;
            this.授权期限.HeaderText = "授权期限";
            this.授权期限.Name = "授权期限";
            this.授权期限.ReadOnly = true;
            // 
            // 删除
            // 
            this.删除.HeaderText = "删除";
            this.删除.Name = "删除";
            this.删除.ReadOnly = true;
            this.删除.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.删除.Text = "删除";
            this.删除.ToolTipText = "删除";
            this.删除.UseColumnTextForLinkValue = true;
            // 
            // 编辑
            // 
            this.编辑.HeaderText = "编辑";
            this.编辑.Name = "编辑";
            this.编辑.ReadOnly = true;
            this.编辑.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.编辑.Text = "编辑";
            this.编辑.ToolTipText = "编辑";
            this.编辑.UseColumnTextForLinkValue = true;
            // 
            // Ctr_资格授权情况
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.addbtn);
            this.Controls.Add(this.dGVAptitude);
            this.DoubleBuffered = true;
            this.Name = "Ctr_资格授权情况";
            this.Size = new System.Drawing.Size(720, 422);
            this.Load += new System.EventHandler(this.CtrlAptitude_Load);
            this.Controls.SetChildIndex(this.dGVAptitude, 0);
            this.Controls.SetChildIndex(this.addbtn, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dGVAptitude)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ComponentFactory.Krypton.Toolkit.KryptonButton addbtn;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView dGVAptitude;
        private System.Windows.Forms.DataGridViewTextBoxColumn 授权资格名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 授权范围;
        private System.Windows.Forms.DataGridViewTextBoxColumn 授权时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn 授权期限;
        private System.Windows.Forms.DataGridViewLinkColumn 删除;
        private System.Windows.Forms.DataGridViewLinkColumn 编辑;
    }
}
