namespace ApplyBook.Module.调查表信息
{
    partial class Ctrl_开发或研究环境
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
            this.dGVDevEnv = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.地址 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.面积 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.工位数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.测试人员数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.删除 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.编辑 = new System.Windows.Forms.DataGridViewLinkColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dGVDevEnv)).BeginInit();
            this.SuspendLayout();
            // 
            // addbtn
            // 
            this.addbtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.addbtn.BackColor = System.Drawing.SystemColors.Control;
            this.addbtn.Location = new System.Drawing.Point(555, 22);
            this.addbtn.Name = "addbtn";
            this.addbtn.Size = new System.Drawing.Size(162, 30);
            this.addbtn.TabIndex = 128;
            this.addbtn.Values.Text = "添加开发（研究）环境(&A)";
            // 
            // dGVDevEnv
            // 
            this.dGVDevEnv.AllowUserToAddRows = false;
            this.dGVDevEnv.AllowUserToDeleteRows = false;
            this.dGVDevEnv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dGVDevEnv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dGVDevEnv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.地址,
            this.面积,
            this.工位数,
            this.测试人员数,
            this.备注,
            this.删除,
            this.编辑});
            this.dGVDevEnv.Location = new System.Drawing.Point(3, 70);
            this.dGVDevEnv.MultiSelect = false;
            this.dGVDevEnv.Name = "dGVDevEnv";
            this.dGVDevEnv.ReadOnly = true;
            this.dGVDevEnv.RowHeadersVisible = false;
            this.dGVDevEnv.RowTemplate.Height = 23;
            this.dGVDevEnv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dGVDevEnv.Size = new System.Drawing.Size(714, 346);
            this.dGVDevEnv.TabIndex = 129;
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
            // 工位数
            // 
            this.工位数.DataPropertyName = "AtationCount";
            dataGridViewCellStyle1.Format = "D";
            dataGridViewCellStyle1.NullValue = null;
            this.工位数.DefaultCellStyle = dataGridViewCellStyle1;
            this.工位数.HeaderText = "工位数";
            this.工位数.Name = "工位数";
            this.工位数.ReadOnly = true;
            // 
            // 测试人员数
            // 
            this.测试人员数.DataPropertyName = "TesterCount";
            this.测试人员数.HeaderText = "测试人员数";
            this.测试人员数.Name = "测试人员数";
            this.测试人员数.ReadOnly = true;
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
            // Ctrl_开发或研究环境
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.addbtn);
            this.Controls.Add(this.dGVDevEnv);
            this.DoubleBuffered = true;
            this.Name = "Ctrl_开发或研究环境";
            this.Size = new System.Drawing.Size(720, 419);
            this.Load += new System.EventHandler(this.CtrlDevelopmentalResearchEnv_Load);
            this.Controls.SetChildIndex(this.dGVDevEnv, 0);
            this.Controls.SetChildIndex(this.addbtn, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dGVDevEnv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonButton addbtn;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView dGVDevEnv;
        private System.Windows.Forms.DataGridViewTextBoxColumn 地址;
        private System.Windows.Forms.DataGridViewTextBoxColumn 面积;
        private System.Windows.Forms.DataGridViewTextBoxColumn 工位数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 测试人员数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private System.Windows.Forms.DataGridViewLinkColumn 删除;
        private System.Windows.Forms.DataGridViewLinkColumn 编辑;


    }
}
