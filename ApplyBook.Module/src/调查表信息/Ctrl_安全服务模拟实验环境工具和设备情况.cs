/*
 * Shows the simulated lab environment's tools and devices in a grid, loaded from and saved through
 * XmlHelper. The add button and the delete and edit link columns all work on the single _list, and
 * each change rebinds the grid through a new BindingSource so the rows redraw.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ApplyBook.Core;

namespace ApplyBook.Module.调查表信息
{
    /// <summary>
    /// 服务模拟实验环境
    /// 名称、型号和版本，以及数量
    /// 基本配置
    /// </summary>
    public partial class Ctrl_安全服务模拟实验环境工具和设备情况:Ctr_Base
    {
        public Ctrl_安全服务模拟实验环境工具和设备情况() : base()
        {
            this.InitializeComponent();
            this.PageTitle = "安全服务模拟实验环境工具和设备情况";
        }
        private string _xmlName = typeof(SimulationLabEnv).Name;
        List<SimulationLabEnv> _list = null;
        private System.ComponentModel.IContainer components = null;

        private void Ctrl_安全服务模拟实验环境工具和设备情况_Load(object sender, EventArgs e)
        {
            this.dGVLabEnv.AutoGenerateColumns = false;
            this._list = (XmlHelper.Instance.GetXmlInfo(typeof(List<SimulationLabEnv>))) as List<SimulationLabEnv>;
            // A null result becomes an empty list, so later add, edit and delete never see null.
            if (this._list == null) this._list = new List<SimulationLabEnv>();
            this.dGVLabEnv.DataSource = this._list;
            this.dGVLabEnv.CellClick += new DataGridViewCellEventHandler(this.onCellClick);
            this.addbtn.Click += addbtn_Click;
        }

        void onCellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Columns match by position: with six columns, index 4 (6 − 2) is the delete link and
            // index 5 the edit link; RowIndex −1, the header, is skipped.
            if ((e.ColumnIndex == dGVLabEnv.ColumnCount - 2) && e.RowIndex > -1)
            {
                if (MessageBox.Show("确定要删除该项吗？", "重要提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    delete(e.RowIndex);
                }
            }
            else if ((e.ColumnIndex == dGVLabEnv.ColumnCount - 1) && e.RowIndex > -1)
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
            SimulationLabEnv le = this._list[row];
            this._list.Remove(le);
            if (XmlHelper.Instance.SaveXMLInfo(this._list))
            {
                BindingSource bs = new BindingSource();
                bs.DataSource = this._list;
                this.dGVLabEnv.DataSource = bs;
            }
            else
            {
                // On a failed save the item goes back at its old index, so the list and the grid
                // order stay unchanged.
                this._list.Insert(row, le);
                Common.MessageShowError("安全服务模拟实验环境 工具和设备信息删除失败！");
            }
        }
        void edit(SimulationLabEnv le)
        {
            // A null item, from the add button, means a new entry; the dialog gets the same list
            // object, so any changes it makes to that list show after the rebind.
            FmSimulationLabEnv fm = new FmSimulationLabEnv();
            fm.ListLabEnv = this._list;
            fm.LabEnv = le;
            fm.ShowDialog();
            fm.Dispose();
            BindingSource bs = new BindingSource();
            bs.DataSource = this._list;
            this.dGVLabEnv.DataSource = bs;
        }
    }
}
