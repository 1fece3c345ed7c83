/*
 * Lists the shareholders making up the company's registered capital and lets the user add, edit or
 * delete them. Load reads the list through XmlHelper and binds it to the grid. The cell-click
 * handler is attached in InitializeComponent, so Load attaches only the add button. Add and edit
 * open a modal editor form handed the same list. Delete removes the entry, saves the whole list,
 * and restores the entry if saving fails.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ApplyBook.Core;

namespace ApplyBook.Module.调查表信息
{
    public partial class Ctrl_注册资本构成 :Ctr_Base
    {
        #region 字段、属性
        private string _xmlName = typeof(ApplyBook.UnitEntity.调查表信息.CapitalComposition).Name; //XML文件名
        private List<ApplyBook.UnitEntity.调查表信息.CapitalComposition> _list = null; //公司资本构成集合
        #endregion

        #region 构造函数
        public Ctrl_注册资本构成()
        {
            InitializeComponent();
            PageTitle = "公司注册资本构成情况";
        }
        #endregion

        #region 事件
        //控件加载事件
        void CtrlCapitalComposition_Load(object sender, EventArgs e)
        {
            // Must be off before binding: generated columns would change ColumnCount, and the
            // click handler finds the delete (index 5) and edit (index 6) links relative to it.
            dGVCapital.AutoGenerateColumns = false;
            //加载XML文件信息
            _list = XmlHelper.Instance.GetXmlInfo(typeof(List<ApplyBook.UnitEntity.调查表信息.CapitalComposition>)) as List<ApplyBook.UnitEntity.调查表信息.CapitalComposition>;
            // If GetXmlInfo returns null or another type, an empty list lets indexing, binding and
            // saving still work.
            if (_list == null)
                _list = new List<ApplyBook.UnitEntity.调查表信息.CapitalComposition>();

            //绑定数据
            dGVCapital.DataSource = _list;
            //绑定添加按钮事件
            addbtn.Click += new EventHandler(addbtn_Click);
        }
        //单击单元格事件
        void dGVCapital_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            //列单击判断
            if (e.ColumnIndex == dGVCapital.ColumnCount - 2 && e.RowIndex > -1)
            {
                //删除列单击
                if (MessageBox.Show("确定要删除该项吗？", "重要提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    //调用删除注册资本构成方法
                    delete(e.RowIndex);
                }
            }
            else if (e.ColumnIndex == dGVCapital.ColumnCount - 1 && e.RowIndex > -1)
            {
                //编辑列单击
                //调用编辑注册资本构成方法
                edit(_list[e.RowIndex]);
            }
        }
        /// <summary>
        /// 添加按钮单击事件
        /// </summary>
        void addbtn_Click(object sender, EventArgs e)
        {
            //调用编辑注册资本构成
            edit(null);
        }
        #endregion

        #region 方法
        /// <summary>
        /// 删除注册资本构成
        /// </summary>
        void delete(int row)
        {
            //当前要删除的行
            ApplyBook.UnitEntity.调查表信息.CapitalComposition cc = _list[row];
            //先删除集合中的信息
            _list.Remove(cc);

            //保存删除后的信息
            if (XmlHelper.Instance.SaveXMLInfo(_list))
            {     //绑定数据集合
                // A plain List raises no change events, so a fresh BindingSource makes the grid
                // redraw without the removed shareholder.
                BindingSource bs = new BindingSource();
                bs.DataSource = _list;
                dGVCapital.DataSource = bs;
            }
            else
            {     //不成功时，恢复删除的信息
                // Reinserting at row keeps the original order, so the grid still matches the list
                // positions used by the click handler.
                _list.Insert(row, cc);
                Common.MessageShowError("公司注册资本构成信息删除失败！");
            }
        }
        /// <summary>
        /// 编辑注册资本构成
        /// </summary>
        /// <param name="cc">公司资本构成信息</param>
        void edit(ApplyBook.UnitEntity.调查表信息.CapitalComposition cc)
        {
            //实例化注册资本构成窗口
            FmCapitalComposition frm = new FmCapitalComposition();
            //设置窗口加载的集合
            frm.ListCapital = _list;
            //设置需要加载的资本构成
            frm.Capital = cc;
            frm.ShowDialog();
            // ShowDialog blocks until the form closes, and a modally shown form is not disposed on
            // close, so it is disposed here.
            frm.Dispose();

            //绑定数据集合
            BindingSource bs = new BindingSource();
            // Rebinds unconditionally, since an add, an edit and a cancel all return here the same
            // way.
            bs.DataSource = _list;
            dGVCapital.DataSource = bs;
        }
        #endregion
    }
}
