/*
 * Loads the saved Aptitude list from XML, shows it in the grid and lets the user add, edit or
 * delete entries. Clicks on the last two grid columns route to delete or edit, and the add button
 * calls edit with null. After a change, the grid is rebound through a new BindingSource so it
 * redraws from _list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using ApplyBook.UnitEntity.资质信息;
using ApplyBook.Core;

namespace ApplyBook.Module.资质信息
{
    public partial class Ctr_资格授权情况 : Ctr_Base
    {
        public Ctr_资格授权情况()
        {
            InitializeComponent();
            PageTitle = "公司资格授权情况";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        List<Aptitude> _list = null;

        private void CtrlAptitude_Load(object sender, EventArgs e) 
        {
            dGVAptitude.AutoGenerateColumns = false;

            // If the XML read returns null or another type, the as cast yields null and an empty
            // list is used instead.
            _list = XmlHelper.Instance.GetXmlInfo(typeof(List<Aptitude>)) as List<Aptitude>;
            if (_list == null) _list = new List<Aptitude>();
            dGVAptitude.DataSource = _list;
            dGVAptitude.CellClick += new DataGridViewCellEventHandler(dGVAptitude_CellClick);
            addbtn.Click += new EventHandler(addbtn_Click);
        }

        private void addbtn_Click(object sender, EventArgs e)
        {
            edit(null);
        }

        private void dGVAptitude_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Relies on 删除 being the second-to-last column and 编辑 the last; RowIndex > -1 ignores
            // header clicks.
            if (e.ColumnIndex == dGVAptitude.ColumnCount - 2 && e.RowIndex > -1)//删除
            {
                if (MessageBox.Show("确定要删除该项吗？", "重要提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    delete(e.RowIndex);
                }
            }
            else if (e.ColumnIndex == dGVAptitude.ColumnCount - 1 && e.RowIndex > -1)//编辑
            {
                edit(_list[e.RowIndex]);
            }
        }

        void delete(int row)
        {
            Aptitude aptitude = _list[row];
            // The item is removed before saving so the saved list excludes it; if saving fails it
            // is reinserted at the same row.
            _list.Remove(aptitude);
            if (XmlHelper.Instance.SaveXMLInfo(_list))
            {
                // A plain List raises no change events, so a new BindingSource forces the grid to
                // reread the list.
                BindingSource m_source = new BindingSource();
                m_source.DataSource = _list;
                dGVAptitude.DataSource = m_source;
            }
            else
            {
                //失败
                _list.Insert(row, aptitude);
                Common.MessageShowError("资格授权信息删除失败！");
            }
        }

        void edit(Aptitude aptitude)
        {
            FrmUnit_Aptitude frm_aptitude = new FrmUnit_Aptitude();
            frm_aptitude.ListAptitude = _list;
            frm_aptitude.Aptitude = aptitude;
            frm_aptitude.ShowDialog();
            frm_aptitude.Dispose();

            // Rebinds after the dialog closes, whatever its result, so any changes it made to the
            // list appear.
            BindingSource m_source = new BindingSource();
            m_source.DataSource = _list;
            dGVAptitude.DataSource = m_source;
        }
    }
}
