/*
 * Loads the saved subsidiary records into a read-only grid and lets the user add, edit or delete
 * them. The load handler fills the shared _list and wires the click handlers. Clicks on the last
 * two columns go to delete or edit, and the add button calls edit with null. Both paths then
 * rebind the grid to _list, and a delete is saved at once through XmlHelper.
 */
using System;
using System.Windows.Forms;
using ApplyBook.UnitEntity;
using ApplyBook.Module;
using ApplyBook.Core;
using System.Collections.Generic;
namespace ApplyBook.Module.调查表信息
{
    public partial class Ctrl_子公司情况 : Ctr_Base
    {
        string _xmlName = typeof(Subsidiaries).Name;
        List<Subsidiaries> _list = null;
        public Ctrl_子公司情况()
        {
            InitializeComponent();
            PageTitle = "子公司情况";
        }

        private void CtrlSubsidiaries_Load(object sender, EventArgs e)
        {
            dGVSubcc.AutoGenerateColumns = false;
            // The as cast yields null for a missing or differently typed result, and an empty list
            // is then bound so indexing and adding still work.
            _list = XmlHelper.Instance.GetXmlInfo(typeof(List<Subsidiaries>)) as List<Subsidiaries>;
            if (_list == null)
                _list = new List<Subsidiaries>();
            dGVSubcc.DataSource = _list;
            dGVSubcc.CellClick += new DataGridViewCellEventHandler(onCellClick);
            addbtn.Click += new EventHandler(addbtn_Click);
        }

        private void onCellClick(object sender, DataGridViewCellEventArgs e)
        {
            // With the designer's column order, ColumnCount - 2 is the delete link and ColumnCount
            // - 1 the edit link; RowIndex -1 is the header row, which is ignored.
            if (e.ColumnIndex == dGVSubcc.ColumnCount - 2 && e.RowIndex > -1)
            {
                if (MessageBox.Show("确定要删除该项吗？", "重要提示", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    delete(e.RowIndex);
                }
                return;
            }
            
            if (e.ColumnIndex == dGVSubcc.ColumnCount - 1 && e.RowIndex > -1)
            {
                edit(_list[e.RowIndex]);
            }
        }

        private void addbtn_Click(object sender, EventArgs e)
        {
            edit(null);
        }

        private void delete(int row)
        {
            Subsidiaries subcc = _list[row];
            _list.Remove(subcc);
            // If the save fails, the item is reinserted at its old index and the grid is not
            // rebound.
            if (XmlHelper.Instance.SaveXMLInfo(_list))
            {
                BindingSource bs = new BindingSource();
                bs.DataSource = _list;
                dGVSubcc.DataSource = bs;
            }
            else
            {
                _list.Insert(row, subcc);
                Common.MessageShowError("子公司信息删除失败！");
            }
           
        }

        private void edit(Subsidiaries subcc)
        {
            FmSubsidiaries subccForm = new FmSubsidiaries();
            subccForm.ListSubcc = _list;
            subccForm.Subcc = subcc;
            subccForm.ShowDialog();
            subccForm.Dispose();
            // A new BindingSource makes the grid reread _list, which the dialog received by
            // reference.
            BindingSource bs = new BindingSource();
            bs.DataSource = _list;
            dGVSubcc.DataSource = bs;
        }
    }
}
