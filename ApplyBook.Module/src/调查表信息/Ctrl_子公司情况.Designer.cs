using System.ComponentModel;
using System.Windows.Forms;
namespace ApplyBook.Module.调查表信息
{
    partial class Ctrl_子公司情况
    {
        private IContainer components = null;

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
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.addbtn = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.dGVSubcc = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.名称 = new DataGridViewTextBoxColumn();
            this.投资比例 = new DataGridViewTextBoxColumn();
            this.详细地址 = new DataGridViewTextBoxColumn();
            this.删除 = new DataGridViewLinkColumn();
            this.编辑 = new DataGridViewLinkColumn();
            ((ISupportInitialize)(this.dGVSubcc)).BeginInit();
            this.SuspendLayout();
            // 
            // addbtn
            // 
            this.addbtn.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.addbtn.BackColor = System.Drawing.SystemColors.Control;
            this.addbtn.Location = new System.Drawing.Point(622, 17);
            this.addbtn.Name = "addbtn";
            this.addbtn.Size = new System.Drawing.Size(95, 30);
            this.addbtn.TabIndex = 128;
            this.addbtn.Values.Text = "添加子公司(&A)";
            // 
            // dGVSubcc
            // 
            this.dGVSubcc.AllowUserToAddRows = false;
            this.dGVSubcc.AllowUserToDeleteRows = false;
            this.dGVSubcc.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.dGVSubcc.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dGVSubcc.Columns.AddRange(new DataGridViewColumn[] {
            this.名称,
            this.投资比例,
            this.详细地址,
            this.删除,
            this.编辑});
            this.dGVSubcc.Location = new System.Drawing.Point(3, 70);
            this.dGVSubcc.MultiSelect = false;
            this.dGVSubcc.Name = "dGVSubcc";
            this.dGVSubcc.ReadOnly = true;
            this.dGVSubcc.RowHeadersVisible = false;
            this.dGVSubcc.RowTemplate.Height = 23;
            this.dGVSubcc.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dGVSubcc.Size = new System.Drawing.Size(714, 346);
            this.dGVSubcc.TabIndex = 129;
            // 
            // 名称
            // 
            this.名称.DataPropertyName = "Name";
            this.名称.HeaderText = "名称";
            this.名称.Name = "名称";
            this.名称.ReadOnly = true;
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
            // 详细地址
            // 
            this.详细地址.DataPropertyName = "Address";
            this.详细地址.HeaderText = "详细地址";
            this.详细地址.Name = "详细地址";
            this.详细地址.ReadOnly = true;
            // 
            // 删除
            // 
            this.删除.HeaderText = "删除";
            this.删除.Name = "删除";
            this.删除.ReadOnly = true;
            this.删除.Resizable = DataGridViewTriState.False;
            this.删除.Text = "删除";
            this.删除.ToolTipText = "删除";
            this.删除.UseColumnTextForLinkValue = true;
            // 
            // 编辑
            // 
            this.编辑.HeaderText = "编辑";
            this.编辑.Name = "编辑";
            this.编辑.ReadOnly = true;
            this.编辑.Resizable = DataGridViewTriState.False;
            this.编辑.Text = "编辑";
            this.编辑.ToolTipText = "编辑";
            this.编辑.UseColumnTextForLinkValue = true;
            // 
            // Ctrl_子公司情况
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.addbtn);
            this.Controls.Add(this.dGVSubcc);
            this.DoubleBuffered = true;
            this.Name = "Ctrl_子公司情况";
            this.Size = new System.Drawing.Size(720, 419);
            this.Load += new System.EventHandler(this.CtrlSubsidiaries_Load);
            this.Controls.SetChildIndex(this.dGVSubcc, 0);
            this.Controls.SetChildIndex(this.addbtn, 0);
            ((ISupportInitialize)(this.dGVSubcc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ComponentFactory.Krypton.Toolkit.KryptonButton addbtn;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView dGVSubcc;
        private DataGridViewTextBoxColumn 名称;
        private DataGridViewTextBoxColumn 投资比例;
        private DataGridViewTextBoxColumn 详细地址;
        private DataGridViewLinkColumn 删除;
        private DataGridViewLinkColumn 编辑;
    }
}
