/*
 * Lists the company's office locations in a grid, with links to delete or edit a row and a button
 * to add one. On load, the entries are read from XML storage through XmlHelper into _list, and the
 * grid and click handlers are bound. Deleting saves straight away and rolls back if the save
 * fails. Adding and editing open a dialog that is handed _list. After either action the grid is
 * rebound from _list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ApplyBook.Core;
using ApplyBook.UnitEntity;

namespace ApplyBook.Module.调查表信息
{
    public partial class Ctrl_办公环境 : Ctr_Base
    {
        /// <summary>
        /// 构造
        /// </summary>
        public Ctrl_办公环境()
        {
            InitializeComponent();
            this.PageTitle = "办公环境情况";
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CtrlOfficeEnvironment_Load(object sender, EventArgs e)
        {
            // Columns come only from the designer, each mapped to a property by DataPropertyName.
            // A null or wrongly typed result from GetXmlInfo leaves _list empty rather than null.
            this.dGVOfficeEnv.AutoGenerateColumns = false;
            _list = XmlHelper.Instance.GetXmlInfo(typeof(List<OfficeEnvironment>)) as List<OfficeEnvironment>;
            if (_list == null)
                _list = new List<OfficeEnvironment>();
            dGVOfficeEnv.DataSource = _list;
            this.dGVOfficeEnv.CellClick += onCellClick;
            this.addbtn.Click += new EventHandler(addbtn_Click);
        }

        private void onCellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Of the six designer columns, index 4 is the delete link and index 5 the edit link.
            // Clicks on the header row (RowIndex -1) fall through both branches.
            if (e.ColumnIndex == this.dGVOfficeEnv.ColumnCount - 2 && e.RowIndex > -1)
            {
                DialogResult DlgResult = MessageBox.Show("确定要删除该项吗？", "重要提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (DlgResult == DialogResult.Yes)
                {
                    delete(e.RowIndex);
                }
            }
            else if (e.ColumnIndex == this.dGVOfficeEnv.ColumnCount - 1 && e.RowIndex > -1)
            {
                //调用编辑
                edit(_list[e.RowIndex]);
            }
        }

        /// <summary>
        /// 增加办公环境按扭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void addbtn_Click(object sender, EventArgs e)
        {
            edit(null);
        }

        /// <summary>
        /// 删除该行
        /// </summary>
        private void delete(int row)
        {
            // Rows map one-to-one to list positions, because the grid is bound directly to _list.
            OfficeEnvironment oe = _list[row];
            _list.Remove(oe);
            if (XmlHelper.Instance.SaveXMLInfo(_list))
            {
                BindingSource source = new BindingSource();
                source.DataSource = this._list;
                this.dGVOfficeEnv.DataSource = source;
            }
            else
            {
                // The save failed, so the item goes back at its old index and the list again
                // matches the unchanged grid.
                _list.Insert(row, oe);
                Common.MessageShowError("办公环境信息删除失败！");
            }
        }

        /// <summary>
        /// 编辑办公环境
        /// </summary>
        /// <param name="oe">要编辑的办公环境</param>
        private void edit(OfficeEnvironment oe)
        {
            // Passing null opens the dialog for a new entry, while a list item opens it to edit
            // that entry.
            FmOfficeEnvironment form = new FmOfficeEnvironment();
            form.ListOfficeEnv = _list;
            form.OfficeEnv = oe;
            form.ShowDialog();
            form.Dispose();

            // Rebinding happens even if the dialog was cancelled. A new BindingSource forces the
            // grid to refresh, since the plain list does not report its own changes.
            BindingSource source = new BindingSource();
            source.DataSource = this._list;
            this.dGVOfficeEnv.DataSource = source;
        }

        /// <summary>
        /// Stays null until Load; every handler after that assumes it holds a list.
        /// </summary>
        private List<OfficeEnvironment> _list = null;//办公环境集合
    }
}
