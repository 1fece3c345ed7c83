namespace ApplyBook.Module.调查表信息
{
    partial class Ctrl_完成的项目通过测评情况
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
            this.addbtn = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.dGVProject = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.项目名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.测评机构名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.测评级别 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.删除 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.编辑 = new System.Windows.Forms.DataGridViewLinkColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dGVProject)).BeginInit();
            this.SuspendLayout();
            // 
            // addbtn
            // 
            this.addbtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.addbtn.BackColor = System.Drawing.SystemColors.Control;
            this.addbtn.Location = new System.Drawing.Point(600, 22);
            this.addbtn.Name = "addbtn";
            this.addbtn.Size = new System.Drawing.Size(117, 30);
            this.addbtn.TabIndex = 128;
            this.addbtn.Values.Text = "添加测评情况(&A)";
            // 
            // dGVProject
            // 
            this.dGVProject.AllowUserToAddRows = false;
            this.dGVProject.AllowUserToDeleteRows = false;
            this.dGVProject.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dGVProject.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dGVProject.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.项目名称,
            this.测评机构名称,
            this.测评级别,
            this.备注,
            this.删除,
            this.编辑});
            this.dGVProject.Location = new System.Drawing.Point(3, 70);
            this.dGVProject.MultiSelect = false;
            this.dGVProject.Name = "dGVProject";
            this.dGVProject.ReadOnly = true;
            this.dGVProject.RowHeadersVisible = false;
            this.dGVProject.RowTemplate.Height = 23;
            this.dGVProject.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dGVProject.Size = new System.Drawing.Size(714, 346);
            this.dGVProject.TabIndex = 129;
            // 
            // 项目名称
            // 
            this.项目名称.DataPropertyName = "ProjectName";
            this.项目名称.HeaderText = "项目/系统名称";
            this.项目名称.Name = "项目名称";
            this.项目名称.ReadOnly = true;
            // 
            // 测评机构名称
            // 
            this.测评机构名称.DataPropertyName = "AssessmentInstitutionName";
            this.测评机构名称.HeaderText = "测评机构名称";
            this.测评机构名称.Name = "测评机构名称";
            this.测评机构名称.ReadOnly = true;
            // 
            // 测评级别
            // 
            this.测评级别.DataPropertyName = "AssessmentLevel";
            dataGridViewCellStyle1.Format = "D";
            dataGridViewCellStyle1.NullValue = null;
            this.测评级别.DefaultCellStyle = dataGridViewCellStyle1;
            this.测评级别.HeaderText = "测评级别";
            this.测评级别.Name = "测评级别";
            this.测评级别.ReadOnly = true;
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
            // Ctrl_完成的项目通过测评情况
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.addbtn);
            this.Controls.Add(this.dGVProject);
            this.DoubleBuffered = true;
            this.Name = "Ctrl_完成的项目通过测评情况";
            this.Size = new System.Drawing.Size(720, 419);
            this.Load += new System.EventHandler(this.CtrlProjectAssessmentPass_Load);
            this.Controls.SetChildIndex(this.dGVProject, 0);
            this.Controls.SetChildIndex(this.addbtn, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dGVProject)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonButton addbtn;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView dGVProject;
        private System.Windows.Forms.DataGridViewTextBoxColumn 项目名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 测评机构名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 测评级别;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private System.Windows.Forms.DataGridViewLinkColumn 删除;
        private System.Windows.Forms.DataGridViewLinkColumn 编辑;
    }
}
