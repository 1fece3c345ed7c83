namespace ApplyBook.Module.产品项目信息
{
    partial class Ctr_近两年安全服务项目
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.addbtn = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.dGVSaftyServiceProj = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.服务名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.所属行业 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.合同金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.安全服务费用 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.安全服务费比 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.删除 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.编辑 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dGVSaftyServiceProj)).BeginInit();
            this.SuspendLayout();
            // 
            // addbtn
            // 
            this.addbtn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.addbtn.BackColor = System.Drawing.SystemColors.Control;
            this.addbtn.Location = new System.Drawing.Point(587, 17);
            this.addbtn.Name = "addbtn";
            this.addbtn.Size = new System.Drawing.Size(130, 30);
            this.addbtn.TabIndex = 130;
            this.addbtn.Values.Text = "添加安全服务项目(&A)";
            // 
            // dGVSaftyServiceProj
            // 
            this.dGVSaftyServiceProj.AllowUserToAddRows = false;
            this.dGVSaftyServiceProj.AllowUserToDeleteRows = false;
            this.dGVSaftyServiceProj.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dGVSaftyServiceProj.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dGVSaftyServiceProj.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.服务名称,
            this.所属行业,
            this.合同金额,
            this.安全服务费用,
            this.安全服务费比,
            this.删除,
            this.编辑});
            this.dGVSaftyServiceProj.Location = new System.Drawing.Point(3, 70);
            this.dGVSaftyServiceProj.MultiSelect = false;
            this.dGVSaftyServiceProj.Name = "dGVSaftyServiceProj";
            this.dGVSaftyServiceProj.ReadOnly = true;
            this.dGVSaftyServiceProj.RowHeadersVisible = false;
            this.dGVSaftyServiceProj.RowTemplate.Height = 23;
            this.dGVSaftyServiceProj.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dGVSaftyServiceProj.Size = new System.Drawing.Size(714, 255);
            this.dGVSaftyServiceProj.TabIndex = 129;
            this.dGVSaftyServiceProj.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGVSaftyServiceProj_CellClick);
            // 
            // 服务名称
            // 
            this.服务名称.DataPropertyName = "Name";
            this.服务名称.FillWeight = 102.0644F;
            this.服务名称.HeaderText = "服务名称";
            this.服务名称.Name = "服务名称";
            this.服务名称.ReadOnly = true;
            // 
            // 所属行业
            // 
            this.所属行业.DataPropertyName = "Industry";
            this.所属行业.FillWeight = 102.0644F;
            this.所属行业.HeaderText = "所属行业";
            this.所属行业.Name = "所属行业";
            this.所属行业.ReadOnly = true;
            // 
            // 合同金额
            // 
            this.合同金额.DataPropertyName = "Sum";
            this.合同金额.FillWeight = 102.0644F;
            this.合同金额.HeaderText = "合同金额";
            this.合同金额.Name = "合同金额";
            this.合同金额.ReadOnly = true;
            // 
            // 安全服务费用
            // 
            this.安全服务费用.DataPropertyName = "Sum_Service";
            this.安全服务费用.FillWeight = 102.0644F;
            this.安全服务费用.HeaderText = "安全服务费用";
            this.安全服务费用.Name = "安全服务费用";
            this.安全服务费用.ReadOnly = true;
            // 
            // 安全服务费比
            // 
            this.安全服务费比.DataPropertyName = "Percent_Service";
            this.安全服务费比.FillWeight = 102.0644F;
            this.安全服务费比.HeaderText = "安全服务费比";
            this.安全服务费比.Name = "安全服务费比";
            this.安全服务费比.ReadOnly = true;
            // 
            // 删除
            // 
            this.删除.FillWeight = 106.599F;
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
            this.编辑.FillWeight = 83.07886F;
            this.编辑.HeaderText = "编辑";
            this.编辑.Name = "编辑";
            this.编辑.ReadOnly = true;
            this.编辑.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.编辑.Text = "编辑";
            this.编辑.ToolTipText = "编辑";
            this.编辑.UseColumnTextForLinkValue = true;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label1.Location = new System.Drawing.Point(1, 331);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(569, 12);
            this.label1.TabIndex = 134;
            this.label1.Text = "填写最近两个年度承接的安全服务项目(以合同签订时间为准，如纯属销货合同项目，则不再填报范围之内)";
            // 
            // Ctr_近两年安全服务项目
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.addbtn);
            this.Controls.Add(this.dGVSaftyServiceProj);
            this.DoubleBuffered = true;
            this.Name = "Ctr_近两年安全服务项目";
            this.Padding = new System.Windows.Forms.Padding(10, 0, 10, 10);
            this.Size = new System.Drawing.Size(720, 346);
            this.Load += new System.EventHandler(this.CtrlProject_Load);
            this.Controls.SetChildIndex(this.dGVSaftyServiceProj, 0);
            this.Controls.SetChildIndex(this.addbtn, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dGVSaftyServiceProj)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private ComponentFactory.Krypton.Toolkit.KryptonButton addbtn;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView dGVSaftyServiceProj;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 服务名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 所属行业;
        private System.Windows.Forms.DataGridViewTextBoxColumn 合同金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 安全服务费用;
        private System.Windows.Forms.DataGridViewTextBoxColumn 安全服务费比;
        private System.Windows.Forms.DataGridViewLinkColumn 删除;
        private System.Windows.Forms.DataGridViewLinkColumn 编辑;
    }
}
