namespace ApplyBook.Module.调查表信息
{
    partial class Ctrl_模拟测试拓扑图
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.addbtn = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.dGVTopology = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.拓扑图名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.删除 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.编辑 = new System.Windows.Forms.DataGridViewLinkColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dGVTopology)).BeginInit();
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
            this.addbtn.Values.Text = "添加拓扑图(&A)";
            // 
            // dGVTopology
            // 
            this.dGVTopology.AllowUserToAddRows = false;
            this.dGVTopology.AllowUserToDeleteRows = false;
            this.dGVTopology.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dGVTopology.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dGVTopology.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.拓扑图名称,
            this.备注,
            this.删除,
            this.编辑});
            this.dGVTopology.Location = new System.Drawing.Point(3, 70);
            this.dGVTopology.MultiSelect = false;
            this.dGVTopology.Name = "dGVTopology";
            this.dGVTopology.ReadOnly = true;
            this.dGVTopology.RowHeadersVisible = false;
            this.dGVTopology.RowTemplate.Height = 23;
            this.dGVTopology.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dGVTopology.Size = new System.Drawing.Size(714, 346);
            this.dGVTopology.TabIndex = 129;
            // 
            // 拓扑图名称
            // 
            this.拓扑图名称.DataPropertyName = "AttachFile";
            this.拓扑图名称.HeaderText = "拓扑图名称";
            this.拓扑图名称.Name = "拓扑图名称";
            this.拓扑图名称.ReadOnly = true;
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
            // Ctrl_模拟测试拓扑图
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.addbtn);
            this.Controls.Add(this.dGVTopology);
            this.DoubleBuffered = true;
            this.Name = "Ctrl_模拟测试拓扑图";
            this.Size = new System.Drawing.Size(720, 419);
            this.Load += new System.EventHandler(this.CtrlSimulationTestTopology_Load);
            this.Controls.SetChildIndex(this.dGVTopology, 0);
            this.Controls.SetChildIndex(this.addbtn, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dGVTopology)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonButton addbtn;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView dGVTopology;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拓扑图名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private System.Windows.Forms.DataGridViewLinkColumn 删除;
        private System.Windows.Forms.DataGridViewLinkColumn 编辑;
    }
}
