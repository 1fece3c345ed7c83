/*
 * Lists the company's development or research environment entries in a read-only grid and lets the
 * user add, edit or delete them. On Load the list is read through XmlHelper and bound to the grid.
 * The add button and the edit link open a modal editor form that is handed the same list, and the
 * delete link removes one entry and saves the whole list back. After each change the grid is
 * rebound through a new BindingSource so it shows what the list now holds.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ApplyBook.Core;

namespace ApplyBook.Module.调查表信息
{
    public partial class Ctrl_开发或研究环境 :Ctr_Base
    {
        #region 字段、属性
        private string _xmlName = typeof(ApplyBook.UnitEntity.调查表信息.DevelopmentalResearchEnv).Name; //XML文件名
        private List<ApplyBook.UnitEntity.调查表信息.DevelopmentalResearchEnv> _list = null; //公司开发或研究环境集合
        #endregion

        #region 构造函数
        public Ctrl_开发或研究环境()
        {
            InitializeComponent();
            PageTitle = "开发或研究环境";
        }
        #endregion

        #region 事件
        /// <summary>
        /// 添加按钮单击事件
        /// </summary>
        void addbtn_Click(object sender, EventArgs e)
        {
            //调用编辑开发或研究环境
            edit(null);
        }
        //控件加载事件
        void CtrlDevelopmentalResearchEnv_Load(object sender, EventArgs e)
        {
            // Must be off before DataSource is set, or the grid would add a column per entity
            // property and change ColumnCount, which onCellClick uses to find the link columns.
            dGVDevEnv.AutoGenerateColumns = false;
            //加载XML文件信息
            _list = XmlHelper.Instance.GetXmlInfo(typeof(List<ApplyBook.UnitEntity.调查表信息.DevelopmentalResearchEnv>)) as List<ApplyBook.UnitEntity.调查表信息.DevelopmentalResearchEnv>;
            if (_list == null)
                _list = new List<ApplyBook.UnitEntity.调查表信息.DevelopmentalResearchEnv>();

            //绑定数据
            dGVDevEnv.DataSource = _list;
            //绑定单击事件及添加事件
            dGVDevEnv.CellClick += new DataGridViewCellEventHandler(onCellClick);
            // Handlers are attached only after _list is set. With seven columns, ColumnCount-2 is
            // index 5 (删除) and ColumnCount-1 is index 6 (编辑); RowIndex -1 is the header and is
            // ignored.
            addbtn.Click += new EventHandler(addbtn_Click);
        }
        //单击单元格事件
        void onCellClick(object sender, DataGridViewCellEventArgs e)
        {
            //列单击判断
            if (e.ColumnIndex == dGVDevEnv.ColumnCount - 2 && e.RowIndex > -1)
            {
                //删除列单击
                if (MessageBox.Show("确定要删除该项吗？", "重要提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    //调用删除开发或研究环境方法
                    delete(e.RowIndex);
                }
            }
            else if (e.ColumnIndex == dGVDevEnv.ColumnCount - 1 && e.RowIndex > -1)
            {
                //编辑列单击
                //调用编辑开发或研究环境方法
                edit(_list[e.RowIndex]);
            }
        }
        #endregion

        #region 方法
        /// <summary>
        /// 删除开发或研究环境
        /// </summary>
        void delete(int row)
        {
            //当前要删除的行
            ApplyBook.UnitEntity.调查表信息.DevelopmentalResearchEnv env = _list[row];
            //先删除集合中的信息
            _list.Remove(env);

            //保存删除后的信息
            if (XmlHelper.Instance.SaveXMLInfo(_list))
            {     //绑定数据集合
                // A plain List raises no change events, so a fresh BindingSource makes the grid
                // redraw without the removed row.
                BindingSource bs = new BindingSource();
                bs.DataSource = _list;
                dGVDevEnv.DataSource = bs;
            }
            else
            {     //不成功时，恢复删除的信息
                // Reinserting at the same index restores the order: for [A, B, C] and row 1, B is
                // removed, and if saving fails Insert(1, B) gives [A, B, C] again.
                _list.Insert(row, env);
                Common.MessageShowError("开发或研究环境信息删除失败！");
            }
        }
        /// <summary>
        /// 编辑开发或研究环境
        /// </summary>
        /// <param name="env">公司开发或研究环境信息</param>
        void edit(ApplyBook.UnitEntity.调查表信息.DevelopmentalResearchEnv env)
        {
            //实例化开发或研究环境窗口
            FmDevelopmentalResearchEnv frm = new FmDevelopmentalResearchEnv();
            //设置窗口加载的集合
            frm.ListDREnv = _list;
            //设置需要加载开发或研究环境
            frm.DREnv = env;
            frm.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            frm.Dispose();

            //绑定数据集合
            BindingSource bs = new BindingSource();
            bs.DataSource = _list;
            dGVDevEnv.DataSource = bs;
        }
        #endregion
    }
}
