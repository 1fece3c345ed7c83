namespace ApplyBook.Module.调查表信息
{
    partial class Ctrl_安全服务模拟实验环境工具和设备情况
    {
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.addbtn = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.dGVLabEnv = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.名称型号版本 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.基本配置 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.删除 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.编辑 = new System.Windows.Forms.DataGridViewLinkColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dGVLabEnv)).BeginInit();
            this.SuspendLayout();
            // 
            // addbtn
            // 
            this.addbtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.addbtn.BackColor = System.Drawing.SystemColors.Control;
            this.addbtn.Location = new System.Drawing.Point(592, 17);
            this.addbtn.Name = "addbtn";
            this.addbtn.Size = new System.Drawing.Size(125, 30);
            this.addbtn.TabIndex = 128;
            this.addbtn.Values.Text = "添加工具或设备(&A)";
            // 
            // dGVLabEnv
            // 
            this.dGVLabEnv.AllowUserToAddRows = false;
            this.dGVLabEnv.AllowUserToDeleteRows = false;
            this.dGVLabEnv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dGVLabEnv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dGVLabEnv.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dGVLabEnv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dGVLabEnv.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(3);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dGVLabEnv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dGVLabEnv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGVLabEnv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.名称型号版本,
            this.数量,
            this.基本配置,
            this.备注,
            this.删除,
            this.编辑});
            this.dGVLabEnv.Location = new System.Drawing.Point(3, 70);
            this.dGVLabEnv.MultiSelect = false;
            this.dGVLabEnv.Name = "dGVLabEnv";
            this.dGVLabEnv.ReadOnly = true;
            this.dGVLabEnv.RowHeadersVisible = false;
            this.dGVLabEnv.RowTemplate.Height = 23;
            this.dGVLabEnv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dGVLabEnv.Size = new System.Drawing.Size(714, 346);
            this.dGVLabEnv.TabIndex = 129;
            // 
            // 名称型号版本
            // 
            this.名称型号版本.DataPropertyName = "EquipmentInfo";
            this.名称型号版本.HeaderText = "名称、型号和版本";
            this.名称型号版本.Name = "名称型号版本";
            this.名称型号版本.ReadOnly = true;
            // 
            // 数量
            // 
            this.数量.DataPropertyName = "Count";
            this.数量.HeaderText = "数量";
            this.数量.Name = "数量";
            this.数量.ReadOnly = true;
            // 
            // 基本配置
            // 
            this.基本配置.DataPropertyName = "Configuration";
            dataGridViewCellStyle2.Format = "D";
            dataGridViewCellStyle2.NullValue = null;
            this.基本配置.DefaultCellStyle = dataGridViewCellStyle2;
            this.基本配置.HeaderText = "基本配置";
            this.基本配置.Name = "基本配置";
            this.基本配置.ReadOnly = true;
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
            // Ctrl_安全服务模拟实验环境工具和设备情况
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.addbtn);
            this.Controls.Add(this.dGVLabEnv);
            this.Name = "CtrlSimulationLabEnv";
            this.Size = new System.Drawing.Size(720, 419);
            this.Load += new System.EventHandler(this.Ctrl_安全服务模拟实验环境工具和设备情况_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dGVLabEnv)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private ComponentFactory.Krypton.Toolkit.KryptonButton addbtn;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView dGVLabEnv;
        private System.Windows.Forms.DataGridViewTextBoxColumn 名称型号版本;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 基本配置;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private System.Windows.Forms.DataGridViewLinkColumn 删除;
        private System.Windows.Forms.DataGridViewLinkColumn 编辑;
    }
}
