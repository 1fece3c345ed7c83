/*
 * Shows the saved branch records in a read-only grid and lets the user add, edit or delete them.
 * On Load the list is read through XmlHelper and bound to the grid. The delete link removes a row
 * and saves the whole list, putting the row back if the save fails. The edit link and the add
 * button open FmApplyUnit_Branch with the same list instance. After each dialog, and after each
 * successful delete, the grid is rebound through a new BindingSource so it shows the list's
 * current contents.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using ApplyBook.UnitEntity.调查表信息;
using ApplyBook.Core;

namespace ApplyBook.Module.调查表信息
{
    /// <summary>
    /// Builds on Ctr_Base, whose PageTitle the constructor sets.
    /// </summary>
    public class Ctrl_分支机构情况 : Ctr_Base
    {
        private KryptonButton addbtn;
        private KryptonDataGridView dGVBranch;
        private DataGridViewTextBoxColumn 名称;
        private DataGridViewTextBoxColumn 详细地址;
        private DataGridViewTextBoxColumn 性质;
        private DataGridViewTextBoxColumn 规模;
        private DataGridViewLinkColumn 删除;
        private DataGridViewLinkColumn 编辑;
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.addbtn = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.dGVBranch = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.详细地址 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.性质 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规模 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.删除 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.编辑 = new System.Windows.Forms.DataGridViewLinkColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dGVBranch)).BeginInit();
            this.SuspendLayout();
            // 
            // addbtn
            // 
            this.addbtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.addbtn.BackColor = System.Drawing.SystemColors.Control;
            this.addbtn.Location = new System.Drawing.Point(632, 21);
            this.addbtn.Name = "addbtn";
            this.addbtn.Size = new System.Drawing.Size(85, 30);
            this.addbtn.TabIndex = 128;
            this.addbtn.Values.Text = "添加机构(&A)";
            // 
            // dGVBranch
            // 
            this.dGVBranch.AllowUserToAddRows = false;
            this.dGVBranch.AllowUserToDeleteRows = false;
            this.dGVBranch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dGVBranch.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dGVBranch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.名称,
            this.详细地址,
            this.性质,
            this.规模,
            this.删除,
            this.编辑});
            this.dGVBranch.Location = new System.Drawing.Point(3, 71);
            this.dGVBranch.MultiSelect = false;
            this.dGVBranch.Name = "dGVBranch";
            this.dGVBranch.ReadOnly = true;
            this.dGVBranch.RowHeadersVisible = false;
            this.dGVBranch.RowTemplate.Height = 23;
            this.dGVBranch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dGVBranch.Size = new System.Drawing.Size(714, 345);
            this.dGVBranch.TabIndex = 129;
            // 
            // 名称
            // 
            this.名称.DataPropertyName = "Name";
            this.名称.HeaderText = "名称";
            this.名称.Name = "名称";
            this.名称.ReadOnly = true;
            // 
            // 详细地址
            // 
            this.详细地址.DataPropertyName = "Address";
            this.详细地址.HeaderText = "详细地址";
            this.详细地址.Name = "详细地址";
            this.详细地址.ReadOnly = true;
            // 
            // 性质
            // 
            this.性质.DataPropertyName = "Property";
            dataGridViewCellStyle.Format = "D";
            dataGridViewCellStyle.NullValue = null;
            this.性质.DefaultCellStyle = dataGridViewCellStyle;
            this.性质.HeaderText = "性质";
            this.性质.Name = "性质";
            this.性质.ReadOnly = true;
            // 
            // 规模
            // 
            this.规模.DataPropertyName = "Size";
            this.规模.HeaderText = "规模";
            this.规模.Name = "规模";
            this.规模.ReadOnly = true;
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
            // Ctrl_分支机构情况
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.addbtn);
            this.Controls.Add(this.dGVBranch);
            this.DoubleBuffered = true;
            this.Name = "Ctrl_分支机构情况";
            this.Size = new System.Drawing.Size(720, 419);
            this.Load += new System.EventHandler(this.CtrlApplyUnit_Branch_Load);
            this.Controls.SetChildIndex(this.dGVBranch, 0);
            this.Controls.SetChildIndex(this.addbtn, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dGVBranch)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        string _xmlName = typeof(Branch).Name;
        /// <summary>
        /// Null until Load runs; after that it is the one list that the grid, delete and the dialog
        /// all share.
        /// </summary>
        List<Branch> _list = null;

        public Ctrl_分支机构情况()
        {
            this.InitializeComponent();

            this.PageTitle = "分支机构情况";
        }

        private void CtrlApplyUnit_Branch_Load(object sender, EventArgs e)
        {
            // Must be set before DataSource so only the designer columns show, filled through
            // their DataPropertyName.
            dGVBranch.AutoGenerateColumns = false;
            // A null result from storage becomes an empty list, so the grid, delete and the dialog
            // always have a list to work on.
            _list = XmlHelper.Instance.GetXmlInfo(typeof(List<Branch>)) as List<Branch>;
            if (_list == null)
                _list = new List<Branch>();
            dGVBranch.DataSource = _list;
            // The handlers are attached only after _list exists, so no click can reach a null
            // list.
            dGVBranch.CellClick += new DataGridViewCellEventHandler(onCellClick);
            addbtn.Click += new EventHandler(addbtn_Click);
        }

        void onCellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The delete and edit links are found by position: delete is second to last and edit
            // is last, so reordering or adding columns changes which click does what. RowIndex >
            // -1 skips header clicks.
            if ((e.ColumnIndex == dGVBranch.ColumnCount - 2) && (e.RowIndex > -1))
            {
                // Nothing is removed unless the user answers Yes.
                if (MessageBox.Show("确定要删除该项吗？", "重要提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    delete(e.RowIndex);
                }
            }
            else if ((e.ColumnIndex == dGVBranch.ColumnCount - 1) && (e.RowIndex > -1))
            {
                // The row index is used directly as the list index, which holds while the grid
                // shows _list in its own order.
                edit(_list[e.RowIndex]);
            }
        }

        void addbtn_Click(object sender, EventArgs e)
        {
            edit(null);
        }

        void delete(int row)
        {
            // The item is kept so it can be restored if saving fails.
            var item = _list[row];
            _list.Remove(item);
            // The whole list, without the removed item, is written; the return value reports
            // whether storage succeeded.
            if (XmlHelper.Instance.SaveXMLInfo(_list))
            {
                // A plain List raises no change events, so a new BindingSource is bound to make
                // the grid reload.
                BindingSource bs = new BindingSource();
                bs.DataSource = _list;
                dGVBranch.DataSource = bs;
            }
            else
            {
                // The item goes back at its old index, so a failed save leaves the list in its
                // original order.
                _list.Insert(row, item);
                ApplyBook.Core.Common.MessageShowError("分支机构信息删除失败！");
            }
        }

        void edit(Branch branch)
        {
            FmApplyUnit_Branch _dlgApplyUnit_Branch = new FmApplyUnit_Branch();
            // The dialog gets this same list; a null Branch means a new branch is being added.
            _dlgApplyUnit_Branch.ListBranch = _list;
            _dlgApplyUnit_Branch.Branch = branch;
            // The dialog is modal, so the rebind below runs only after it closes and sees whatever
            // it left in the list.
            _dlgApplyUnit_Branch.ShowDialog();
            _dlgApplyUnit_Branch.Dispose();
            // The grid is rebound even if the dialog was cancelled, since the grid cannot tell
            // whether the list changed.
            BindingSource bs = new BindingSource();
            bs.DataSource = _list;
            dGVBranch.DataSource = bs;
        }
    }
}
