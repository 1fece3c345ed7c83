namespace ApplyBook.Module.获奖信息
{
    partial class Ctr_获奖情况
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.addbtn = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.dGVAwards = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.项目名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.获奖等级 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.获奖时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.授权单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.删除 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.编辑 = new System.Windows.Forms.DataGridViewLinkColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dGVAwards)).BeginInit();
            this.SuspendLayout();
            // 
            // addbtn
            // 
            this.addbtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.addbtn.BackColor = System.Drawing.SystemColors.Control;
            this.addbtn.Location = new System.Drawing.Point(632, 17);
            this.addbtn.Name = "addbtn";
            this.addbtn.Size = new System.Drawing.Size(85, 30);
            this.addbtn.TabIndex = 128;
            this.addbtn.Values.Text = "添加证书(&A)";
            // 
            // dGVAwards
            // 
            this.dGVAwards.AllowUserToAddRows = false;
            this.dGVAwards.AllowUserToDeleteRows = false;
            this.dGVAwards.AllowUserToOrderColumns = true;
            this.dGVAwards.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dGVAwards.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.项目名称,
            this.获奖等级,
            this.获奖时间,
            this.授权单位,
            this.删除,
            this.编辑});
            this.dGVAwards.Location = new System.Drawing.Point(3, 70);
            this.dGVAwards.Name = "dGVAwards";
            this.dGVAwards.ReadOnly = true;
            this.dGVAwards.RowTemplate.Height = 23;
            this.dGVAwards.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dGVAwards.Size = new System.Drawing.Size(714, 346);
            this.dGVAwards.TabIndex = 129;
            // 
            // 项目名称
            // 
            this.项目名称.DataPropertyName = "ServiceName";
            this.项目名称.HeaderText = "项目名称";
            this.项目名称.Name = "项目名称";
            this.项目名称.ReadOnly = true;
            this.项目名称.Width = 119;
            // 
            // 获奖等级
            // 
            this.获奖等级.DataPropertyName = "AwardLevel";
            this.获奖等级.HeaderText = "获奖等级";
            this.获奖等级.Name = "获奖等级";
            this.获奖等级.ReadOnly = true;
            this.获奖等级.Width = 119;
            // 
            // 获奖时间
            // 
            this.获奖时间.DataPropertyName = "AwardDate";
            dataGridViewCellStyle1.Format = "D";
            dataGridViewCellStyle1.NullValue = null;
            this.获奖时间.DefaultCellStyle = dataGridViewCellStyle1;
            this.获奖时间.HeaderText = "获奖时间";
            this.获奖时间.Name = "获奖时间";
            this.获奖时间.ReadOnly = true;
            this.获奖时间.Width = 119;
            // 
            // 授权单位
            // 
            this.授权单位.DataPropertyName = "IssuedUnit";
            this.授权单位.HeaderText = "授权单位";
            this.授权单位.Name = "授权单位";
            this.授权单位.ReadOnly = true;
            this.授权单位.Width = 118;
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
            this.删除.Width = 119;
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
            this.编辑.Width = 119;
            // 
            // Ctr_获奖情况
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.addbtn);
            this.Controls.Add(this.dGVAwards);
            this.DoubleBuffered = true;
            this.Name = "Ctr_获奖情况";
            this.Size = new System.Drawing.Size(720, 419);
            this.Load += new System.EventHandler(this.CtrlAwards_Load);
            this.Controls.SetChildIndex(this.dGVAwards, 0);
            this.Controls.SetChildIndex(this.addbtn, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dGVAwards)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ComponentFactory.Krypton.Toolkit.KryptonButton addbtn;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView dGVAwards;
        private System.Windows.Forms.DataGridViewTextBoxColumn 项目名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 获奖等级;
        private System.Windows.Forms.DataGridViewTextBoxColumn 获奖时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn 授权单位;
        private System.Windows.Forms.DataGridViewLinkColumn 删除;
        private System.Windows.Forms.DataGridViewLinkColumn 编辑;
    }
}
