namespace ApplyBook.Module.调查表信息
{
    partial class Ctrl_办公环境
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
            this.dGVOfficeEnv = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.地址 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.面积 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.工位数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.删除 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.编辑 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dGVOfficeEnv)).BeginInit();
            this.SuspendLayout();
            // 
            // addbtn
            // 
            this.addbtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.addbtn.BackColor = System.Drawing.SystemColors.Control;
            this.addbtn.Location = new System.Drawing.Point(608, 17);
            this.addbtn.Name = "addbtn";
            this.addbtn.Size = new System.Drawing.Size(109, 30);
            this.addbtn.TabIndex = 128;
            this.addbtn.Values.Text = "添加办公环境(&A)";
            // 
            // dGVOfficeEnv
            // 
            this.dGVOfficeEnv.AllowUserToAddRows = false;
            this.dGVOfficeEnv.AllowUserToDeleteRows = false;
            this.dGVOfficeEnv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dGVOfficeEnv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dGVOfficeEnv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.地址,
            this.面积,
            this.工位数量,
            this.备注,
            this.删除,
            this.编辑});
            this.dGVOfficeEnv.Location = new System.Drawing.Point(3, 70);
            this.dGVOfficeEnv.MultiSelect = false;
            this.dGVOfficeEnv.Name = "dGVOfficeEnv";
            this.dGVOfficeEnv.ReadOnly = true;
            this.dGVOfficeEnv.RowHeadersVisible = false;
            this.dGVOfficeEnv.RowTemplate.Height = 23;
            this.dGVOfficeEnv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dGVOfficeEnv.Size = new System.Drawing.Size(714, 336);
            this.dGVOfficeEnv.TabIndex = 129;
            // 
            // 地址
            // 
            this.地址.DataPropertyName = "Address";
            this.地址.HeaderText = "地址";
            this.地址.Name = "地址";
            this.地址.ReadOnly = true;
            // 
            // 面积
            // 
            this.面积.DataPropertyName = "Area";
            this.面积.HeaderText = "面积";
            this.面积.Name = "面积";
            this.面积.ReadOnly = true;
            // 
            // 工位数量
            // 
            this.工位数量.DataPropertyName = "AtationCount";
            dataGridViewCellStyle1.Format = "D";
            dataGridViewCellStyle1.NullValue = null;
            this.工位数量.DefaultCellStyle = dataGridViewCellStyle1;
            this.工位数量.HeaderText = "工位数量";
            this.工位数量.Name = "工位数量";
            this.工位数量.ReadOnly = true;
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
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 413);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(557, 12);
            this.label1.TabIndex = 130;
            this.label1.Text = "包括公司的总部、分支机构；办公地址要细化到楼层(室)，办公分布在各个楼层的要按照楼层分别填写。";
            // 
            // Ctrl_办公环境
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.addbtn);
            this.Controls.Add(this.dGVOfficeEnv);
            this.DoubleBuffered = true;
            this.Name = "Ctrl_办公环境";
            this.Size = new System.Drawing.Size(720, 430);
            this.Load += new System.EventHandler(this.CtrlOfficeEnvironment_Load);
            this.Controls.SetChildIndex(this.dGVOfficeEnv, 0);
            this.Controls.SetChildIndex(this.addbtn, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dGVOfficeEnv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ComponentFactory.Krypton.Toolkit.KryptonButton addbtn;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView dGVOfficeEnv;
        private System.Windows.Forms.DataGridViewTextBoxColumn 地址;
        private System.Windows.Forms.DataGridViewTextBoxColumn 面积;
        private System.Windows.Forms.DataGridViewTextBoxColumn 工位数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private System.Windows.Forms.DataGridViewLinkColumn 删除;
        private System.Windows.Forms.DataGridViewLinkColumn 编辑;
        private System.Windows.Forms.Label label1;
    }
}
