/*
 * Lists the applicant's security-service projects from the last two years in a grid and lets the
 * user add, edit or delete them. One list, read from XML on Load, is shared by the grid, the edit
 * dialog and Delete, and the grid is rebound after each change.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using ApplyBook.Core;
using ApplyBook.UnitEntity.产品项目信息;

namespace ApplyBook.Module.产品项目信息
{
    public partial class Ctr_近两年安全服务项目 : Ctr_Base
    {
        List<Project> _list = null;

        public Ctr_近两年安全服务项目()
        {
            InitializeComponent();
            PageTitle = "申请单位近两年安全服务项目汇总表";
        }

        private void CtrlProject_Load(object sender, EventArgs e)
        {
            dGVSaftyServiceProj.AutoGenerateColumns = false;

            _list = XmlHelper.Instance.GetXmlInfo(typeof(List<Project>)) as List<Project>;
            // No stored data yields null, and an empty list keeps later indexing and saving
            // working.
            if (_list == null)
                _list = new List<Project>();

            dGVSaftyServiceProj.DataSource = _list;

            addbtn.Click += new EventHandler(addbtn_Click);
        }

        void addbtn_Click(object sender, EventArgs e)
        {
            Edit(null);
        }
        private void dGVSaftyServiceProj_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The designer places 删除 second-to-last and 编辑 last, and row -1 is the header.
            if (e.ColumnIndex == dGVSaftyServiceProj.ColumnCount - 2 && e.RowIndex > -1)
            {
                if (MessageBox.Show("确定要删除该项吗？", "重要提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Delete(e.RowIndex);
                }
            }
            else if (e.ColumnIndex == dGVSaftyServiceProj.ColumnCount - 1 && e.RowIndex > -1)
            {
                Edit(_list[e.RowIndex]);
            }
        }
        void Delete(int row)
        {
            Project proj = _list[row];

            _list.Remove(proj);

            if (XmlHelper.Instance.SaveXMLInfo(_list))
            {
                BindingSource bs = new BindingSource();
                bs.DataSource = _list;
                dGVSaftyServiceProj.DataSource = bs;
            }
            else
            {
                // The save failed, so the item is restored at its old index and the list stays as
                // it was before the delete.
                _list.Insert(row, proj);
                Common.MessageShowError("近两年安全服务项目信息删除失败！");
            }
        }
        void Edit(Project proj)
        {
            Frm_安全服务项目 frm = new Frm_安全服务项目();
            frm.ListProjects = _list;
            frm.Project = proj;
            frm.ShowDialog();
            frm.Dispose();

            // A new BindingSource makes the grid re-read the list, since List<T> raises no change
            // events; this runs however the dialog closed.
            BindingSource bs = new BindingSource();
            bs.DataSource = _list;
            dGVSaftyServiceProj.DataSource = bs;
        }
    }
}
