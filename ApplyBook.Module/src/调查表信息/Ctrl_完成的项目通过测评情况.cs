/*
 * Lists completed projects that passed assessment in a grid, read from and written back through
 * XmlHelper. The add button and the delete and edit links all change the one _list, after which
 * the grid is rebound to a new BindingSource so it shows the current rows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ApplyBook.Core;

namespace ApplyBook.Module.调查表信息
{
    /// <summary>
    /// 完成的项目通过测评情况
    /// </summary>
    public partial class Ctrl_完成的项目通过测评情况:Ctr_Base
    {
        private string _xmlName = typeof(ProjectAssessmentPass).Name;
        List<ProjectAssessmentPass> _list = null;
        private System.ComponentModel.IContainer components = null;
        public Ctrl_完成的项目通过测评情况() :base()
        {
            this.InitializeComponent();
            this.PageTitle = "完成的项目通过测评情况";
        }
        private void CtrlProjectAssessmentPass_Load(object sender, EventArgs e)
        {
            // Keeps just the designer's six columns, bound by DataPropertyName; otherwise a column
            // would be generated for every public property.
            this.dGVProject.AutoGenerateColumns = false;
            this._list = (XmlHelper.Instance.GetXmlInfo(typeof(List<ProjectAssessmentPass>))) as List<ProjectAssessmentPass>;
            if (this._list == null) this._list = new List<ProjectAssessmentPass>();
            this.dGVProject.DataSource = this._list;
            this.dGVProject.CellClick += new DataGridViewCellEventHandler(this.dGVProject_CellClick);
            this.addbtn.Click += addbtn_Click;
        }
        void dGVProject_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Link columns are found by index: 6 − 2 = 4 is delete, 6 − 1 = 5 is edit, so moving a
            // column changes the action; row −1 is the header.
            if ((e.ColumnIndex == dGVProject.ColumnCount - 2) && e.RowIndex > -1)
            {
                if (MessageBox.Show("确定要删除该项吗？", "重要提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    delete(e.RowIndex);
                }
            }
            else if ((e.ColumnIndex == dGVProject.ColumnCount - 1) && e.RowIndex > -1)
            {
                edit(this._list[e.RowIndex]);
            }
        }

        void addbtn_Click(object sender, EventArgs e)
        {
            edit(null);
        }

        void delete(int row)
        {
            ProjectAssessmentPass pap = this._list[row];
            this._list.Remove(pap);
            // The whole list is saved after the removal; only on success is the grid rebound,
            // otherwise the item is reinserted at its old index.
            if (XmlHelper.Instance.SaveXMLInfo(this._list))
            {
                BindingSource bs = new BindingSource();
                bs.DataSource = this._list;
                this.dGVProject.DataSource = bs;
            }
            else
            {
                this._list.Insert(row, pap);
                Common.MessageShowError("完成的项目通过评审情况删除失败！");
            }
        }
        void edit(ProjectAssessmentPass pap)
        {
            FmProjectAssessmentPass fm = new FmProjectAssessmentPass();
            fm.ListPAP = this._list;
            // Passing null opens the dialog for a new entry; the grid is rebound once the modal
            // dialog closes, whatever its result.
            fm.PAP = pap;
            fm.ShowDialog();
            fm.Dispose();
            BindingSource bs = new BindingSource();
            bs.DataSource = this._list;
            this.dGVProject.DataSource = bs;
        }
    }
}
