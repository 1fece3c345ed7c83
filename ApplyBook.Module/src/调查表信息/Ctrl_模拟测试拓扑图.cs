/*
 * Lists simulation test topology entries, each naming an attached file, and lets the user add,
 * edit or delete them. Load reads the list through XmlHelper and binds it to the grid. The add
 * button and the edit link open a modal editor form handed the same list. Deleting first removes
 * the attached file from disk, then drops the entry and saves the whole list. After each change
 * the grid is rebound through a new BindingSource.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using ApplyBook.Core;
using ApplyBook.UnitEntity.调查表信息;

namespace ApplyBook.Module.调查表信息
{
    public partial class Ctrl_模拟测试拓扑图:Ctr_Base
    {
        #region 字段、属性
        private string _xmlName = typeof(SimulationTestTopology).Name; //XML文件名
        private List<SimulationTestTopology> _list = null; //模拟测试拓扑图集合
        #endregion

        #region 构造函数
        public Ctrl_模拟测试拓扑图()
        {
            InitializeComponent();
            PageTitle = "模拟测试拓扑图";
        }
        #endregion

        #region 事件
        //控件加载事件
        void CtrlSimulationTestTopology_Load(object sender, EventArgs e)
        {
            // Must be off before binding, or extra generated columns would change ColumnCount,
            // which onCellClick uses to find the delete (index 2) and edit (index 3) link columns.
            dGVTopology.AutoGenerateColumns = false;
            //加载XML文件信息
            _list = XmlHelper.Instance.GetXmlInfo(typeof(List<SimulationTestTopology>)) as List<SimulationTestTopology>;
            if (_list == null)
                _list = new List<SimulationTestTopology>();

            //绑定数据
            dGVTopology.DataSource = _list;
            //绑定单击事件及添加事件
            dGVTopology.CellClick += new DataGridViewCellEventHandler(onCellClick);
            // Handlers are attached only after _list is set, so no click path sees a null list.
            addbtn.Click += new EventHandler(addbtn_Click);
        }
        //单元格单击事件
        void onCellClick(object sender, DataGridViewCellEventArgs e)
        {
            //列单击判断
            if (e.ColumnIndex == dGVTopology.ColumnCount - 2 && e.RowIndex > -1)
            {
                //删除列单击
                if (MessageBox.Show("确定要删除该项吗？", "重要提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    //调用删除模拟测试拓扑图的方法
                    delete(e.RowIndex);
                }
            }
            else if (e.ColumnIndex == dGVTopology.ColumnCount - 1 && e.RowIndex > -1)
            {
                //编辑列单击
                //调用编辑模拟测试拓扑图的方法
                edit(_list[e.RowIndex]);
            }
        }
        /// <summary>
        /// 添加按钮单击事件
        /// </summary>
        void addbtn_Click(object sender, EventArgs e)
        {
            //调用编辑模拟测试拓扑图
            edit(null);
        }
        #endregion

        #region 方法
        /// <summary>
        /// 删除模拟测试拓扑图
        /// </summary>
        void delete(int row)
        {
            //要删除的行
            SimulationTestTopology tt = _list[row];
            //判断附件是否存在
            if (File.Exists(AppConfig.CompanInfoPath + tt.AttachFile))
            {
                // The path is a plain concatenation, so AttachFile is read relative to
                // AppConfig.CompanInfoPath. If no file exists there, the entry is still removed.
                try
                {
                    //删除附件
                    File.Delete(AppConfig.CompanInfoPath + tt.AttachFile);
                }
                catch
                {   //弹出提示
                    Common.MessageShowError("删除附属文件失败，请稍后重试！");                   
                    // Returning before touching _list leaves both the entry and its file in place
                    // when the file cannot be deleted.
                    return;
                }
            }

            //删除当前集合中的要删除的模拟测试拓扑图信息
            _list.Remove(tt);
            //保存删除后的信息
            if (XmlHelper.Instance.SaveXMLInfo(_list))
            {   //绑定数据集合
                // A plain List raises no change events, so a fresh BindingSource makes the grid
                // redraw without the removed row.
                BindingSource bs = new BindingSource();
                bs.DataSource = _list;
                dGVTopology.DataSource = bs;
            }
            else
            {   //操作不成功时，恢复被删除的行
                // Insert at the original index keeps the order. Deleting row 0 of [T1, T2] and
                // then failing to save gives [T1, T2] again.
                _list.Insert(row, tt);
                Common.MessageShowError("模拟测试拓扑图信息删除失败！");
            }
        }
        /// <summary>
        /// 编辑模拟测试拓扑图
        /// </summary>
        /// <param name="tt">模拟测试拓扑图</param>
        void edit(SimulationTestTopology tt)
        {
            //实例化模拟测试拓扑图窗口
            FmSimulationTestTopology frm = new FmSimulationTestTopology();
            //设置窗口加载集合
            frm.ListTopology = _list;
            //设置加载的拓扑图
            frm.Topology = tt;
            frm.ShowDialog();
            // A form shown with ShowDialog is not disposed on close, so it is disposed here.
            frm.Dispose();

            //重新加载
            //绑定数据集合
            BindingSource bs = new BindingSource();
            // Rebinds whether the dialog saved or was cancelled, so the grid shows whatever _list
            // now holds.
            bs.DataSource = _list;
            dGVTopology.DataSource = bs;
        }
        #endregion
    }
}
