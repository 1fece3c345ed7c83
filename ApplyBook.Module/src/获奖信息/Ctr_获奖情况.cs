/*
 * Shows the company's award entries in a grid and lets the user add, edit or delete them. Load
 * reads the stored list through XmlHelper and binds it to the grid. The add button and the grid's
 * edit link both go to Edit, which opens a dialog. The delete link goes to Delete, which saves at
 * once. Both rebuild the grid binding from the shared _list afterwards.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ApplyBook.Core;
using ApplyBook.UnitEntity.获奖信息;

namespace ApplyBook.Module.获奖信息
{
    public partial class Ctr_获奖情况 : Ctr_Base
    {
        /// <summary>
        /// 构造
        /// </summary>
        public Ctr_获奖情况()
        {
            InitializeComponent();
            this.PageTitle = "公司获奖情况";
        }

        /// <summary>
        /// Runs when the control loads. If GetXmlInfo returns null or something that is not a
        /// List&lt;Award&gt;, the as cast gives null and an empty list is used instead, so _list is
        /// never null after this. The click handlers are attached here rather than in the designer,
        /// so clicks do nothing before loading.
        /// </summary>
        void CtrlAwards_Load(object sender, EventArgs e)
        {
            this.dGVAwards.AutoGenerateColumns = false;
            _list = XmlHelper.Instance.GetXmlInfo(typeof(List<Award>)) as List<Award>;
            if (_list == null)
                _list = new List<Award>();
            dGVAwards.DataSource = _list;
            this.dGVAwards.CellClick += dGVAwards_CellClick;
            this.addbtn.Click += new EventHandler(addbtn_Click);
        }

        private void addbtn_Click(object sender, EventArgs e)
        {
            Edit(null);
        }


        void dGVAwards_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The designer adds six columns in order, so index 4 (6-2) is the delete link and
            // index 5 is the edit link. A RowIndex of -1 is the header row and is ignored.
            if (e.ColumnIndex == this.dGVAwards.ColumnCount -2 && e.RowIndex > -1)
            {
                //删除确认
                DialogResult DlgResult = MessageBox.Show("确定要删除该项吗？", "重要提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (DlgResult == DialogResult.Yes)
                {
                    //删除事件
                    this.Delete(e.RowIndex);
                }
            }
            else if (e.ColumnIndex == this.dGVAwards.ColumnCount - 1 && e.RowIndex > -1)
            {
                //调用编辑
                this.Edit(_list[e.RowIndex]);
            }
        }

        /// <summary>
        /// 删除获奖信息
        /// </summary>
        /// <param name="row">要删除行</param>
        private void Delete(int row)
        {
            // The removed item is kept so a failed save can put it back at the same index. That
            // keeps _list matching the rows the grid still shows.
            Award award = this._list[row];
            this._list.Remove(award);
            if (XmlHelper.Instance.SaveXMLInfo(_list))
            {
                // A List<T> raises no change notifications, so a new BindingSource is bound to
                // make the grid re-read the list.
                BindingSource source = new BindingSource();
                source.DataSource = this._list;
                this.dGVAwards.DataSource = source;
            }
            else
            {
                _list.Insert(row, award);
                Common.MessageShowError("获奖情况信息删除失败！");
            }
        }

        /// <summary>
        /// 编辑获奖情况
        /// </summary>
        /// <param name="awards"></param>
        void Edit(Award awards)
        {
            // A null award means a new entry is being added. The grid is rebound after the dialog
            // closes, whatever its result, so any change made to _list while it was open is shown.
            Frm_添加获奖情况 fmaw = new Frm_添加获奖情况();
            fmaw.ListAwards = _list;
            fmaw.Awards = awards;
            fmaw.ShowDialog();
            fmaw.Dispose();

            BindingSource source = new BindingSource();
            source.DataSource = this._list;
            this.dGVAwards.DataSource = source;
        }

        /// <summary>
        /// Null until Load runs; Edit and Delete both rely on it being filled.
        /// </summary>
        private List<Award> _list = null;//获奖情况集合
    }
}
