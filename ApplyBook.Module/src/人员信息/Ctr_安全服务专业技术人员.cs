/*
 * A WinForms user control that lists TechnicalStaff records from an XML store held by XmlHelper.
 * The user can add or edit records through the FrmTechnicalStaff dialog, delete them after a
 * confirmation, or append rows read from the first sheet of an Excel workbook. The grid, the
 * dialog and the import all work on one shared list, _list. Each change rebinds the grid to _list,
 * and deletes and imports then save _list. An import needs two clicks in order: 浏览 reads the
 * workbook into the dTable field, then 导入 turns its rows into records.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;//数据库文件
using System.Drawing;
using System.Windows.Forms;
using ApplyBook.Core;
using ApplyBook.UnitEntity.人员信息;
using ComponentFactory.Krypton.Toolkit;

namespace ApplyBook.Module.人员信息
{
    /// <summary>
    /// PageTitle, set in the constructor, comes from Ctr_Base. The grid columns show TechnicalStaff
    /// properties through their DataPropertyName values.
    /// </summary>
    public class Ctr_安全服务专业技术人员 : Ctr_Base
    {
        private KryptonDataGridView dGVTecStaff;
        private KryptonButton addbtn;
        private DataGridViewTextBoxColumn 姓名;
        private DataGridViewTextBoxColumn 部门;
        private DataGridViewTextBoxColumn 毕业专业;
        private DataGridViewTextBoxColumn 学历;
        private DataGridViewTextBoxColumn 职称;
        private DataGridViewTextBoxColumn 从事岗位;
        private DataGridViewLinkColumn 删除;
        private DataGridViewLinkColumn 编辑;
        private Button btnExcel;
        private TextBox tBExcel;
        private Button button1;
        /// <summary>
        /// panel1 holds the path box and the 浏览 and 导入 buttons. It is created with Visible set to
        /// false.
        /// </summary>
        private Panel panel1;

        public Ctr_安全服务专业技术人员()
        {
            InitializeComponent();
            PageTitle = "申请单位安全服务专业技术人员列表";
        }

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The 浏览 and 导入 buttons and the Load event are hooked here. The addbtn click and the grid
        /// CellClick handlers are hooked later, in CtrlTechnicalStaffList_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.dGVTecStaff = new KryptonDataGridView();
            this.姓名 = new DataGridViewTextBoxColumn();
            this.部门 = new DataGridViewTextBoxColumn();
            this.毕业专业 = new DataGridViewTextBoxColumn();
            this.学历 = new DataGridViewTextBoxColumn();
            this.职称 = new DataGridViewTextBoxColumn();
            this.从事岗位 = new DataGridViewTextBoxColumn();
            this.删除 = new DataGridViewLinkColumn();
            this.编辑 = new DataGridViewLinkColumn();
            this.addbtn = new KryptonButton();
            this.btnExcel = new Button();
            this.tBExcel = new TextBox();
            this.button1 = new Button();
            this.panel1 = new Panel();
            ((ISupportInitialize)(this.dGVTecStaff)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dGVTecStaff
            // 
            this.dGVTecStaff.AllowUserToAddRows = false;
            this.dGVTecStaff.AllowUserToDeleteRows = false;
            this.dGVTecStaff.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.dGVTecStaff.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dGVTecStaff.Columns.AddRange(new DataGridViewColumn[] {
            this.姓名,
            this.部门,
            this.毕业专业,
            this.学历,
            this.职称,
            this.从事岗位,
            this.删除,
            this.编辑});
            this.dGVTecStaff.Location = new Point(3, 70);
            this.dGVTecStaff.MultiSelect = false;
            this.dGVTecStaff.Name = "dGVTecStaff";
            this.dGVTecStaff.ReadOnly = true;
            this.dGVTecStaff.RowHeadersVisible = false;
            this.dGVTecStaff.RowTemplate.Height = 23;
            this.dGVTecStaff.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dGVTecStaff.Size = new Size(706, 312);
            this.dGVTecStaff.TabIndex = 128;
            // 
            // 姓名
            // 
            this.姓名.DataPropertyName = "Name";
            this.姓名.HeaderText = "姓名";
            this.姓名.Name = "姓名";
            this.姓名.ReadOnly = true;
            // 
            // 部门
            // 
            this.部门.DataPropertyName = "Department";
            this.部门.HeaderText = "部门";
            this.部门.Name = "部门";
            this.部门.ReadOnly = true;
            // 
            // 毕业专业
            // 
            this.毕业专业.DataPropertyName = "GraduateProfession";
            this.毕业专业.HeaderText = "毕业专业";
            this.毕业专业.Name = "毕业专业";
            this.毕业专业.ReadOnly = true;
            // 
            // 学历
            // 
            this.学历.DataPropertyName = "Xueli";
            this.学历.HeaderText = "学历";
            this.学历.Name = "学历";
            this.学历.ReadOnly = true;
            // 
            // 职称
            // 
            this.职称.DataPropertyName = "JobTitle";
            this.职称.HeaderText = "职称";
            this.职称.Name = "职称";
            this.职称.ReadOnly = true;
            // 
            // 从事岗位
            // 
            this.从事岗位.DataPropertyName = "JobPost";
            this.从事岗位.HeaderText = "从事岗位";
            this.从事岗位.Name = "从事岗位";
            this.从事岗位.ReadOnly = true;
            // 
            // 删除
            // 
            this.删除.HeaderText = "删除";
            this.删除.Name = "删除";
            this.删除.ReadOnly = true;
            this.删除.Resizable = DataGridViewTriState.True;
            this.删除.Text = "删除";
            this.删除.ToolTipText = "删除";
            this.删除.UseColumnTextForLinkValue = true;
            // 
            // 编辑
            // 
            this.编辑.HeaderText = "编辑";
            this.编辑.Name = "编辑";
            this.编辑.ReadOnly = true;
            this.编辑.Resizable = DataGridViewTriState.True;
            this.编辑.Text = "编辑";
            this.编辑.ToolTipText = "编辑";
            this.编辑.UseColumnTextForLinkValue = true;
            // 
            // addbtn
            // 
            this.addbtn.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.addbtn.BackColor = SystemColors.Control;
            this.addbtn.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.addbtn.Location = new Point(589, 21);
            this.addbtn.Name = "addbtn";
            this.addbtn.Size = new Size(120, 30);
            this.addbtn.TabIndex = 129;
            this.addbtn.Values.Text = "添加技术人员(&A)";
            // 
            // btnExcel
            // 
            this.btnExcel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnExcel.BackColor = SystemColors.GradientInactiveCaption;
            this.btnExcel.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnExcel.ForeColor = Color.MidnightBlue;
            this.btnExcel.Location = new Point(260, 19);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new Size(86, 30);
            this.btnExcel.TabIndex = 130;
            this.btnExcel.Text = "浏览";
            this.btnExcel.UseVisualStyleBackColor = false;
            this.btnExcel.Click += new EventHandler(this.btnExcel_Click);
            // 
            // tBExcel
            // 
            this.tBExcel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.tBExcel.BorderStyle = BorderStyle.FixedSingle;
            this.tBExcel.Location = new Point(14, 24);
            this.tBExcel.Name = "tBExcel";
            this.tBExcel.Size = new Size(202, 21);
            this.tBExcel.TabIndex = 131;
            // 
            // button1
            // 
            this.button1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.button1.BackColor = SystemColors.GradientInactiveCaption;
            this.button1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.button1.ForeColor = Color.MidnightBlue;
            this.button1.Location = new Point(380, 19);
            this.button1.Name = "button1";
            this.button1.Size = new Size(86, 30);
            this.button1.TabIndex = 132;
            this.button1.Text = "导入";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.tBExcel);
            this.panel1.Controls.Add(this.btnExcel);
            this.panel1.Location = new Point(101, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(476, 59);
            this.panel1.TabIndex = 133;
            this.panel1.Visible = false;
            // 
            // Ctr_安全服务专业技术人员
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dGVTecStaff);
            this.Controls.Add(this.addbtn);
            this.DoubleBuffered = true;
            this.Name = "Ctr_安全服务专业技术人员";
            this.Size = new Size(712, 385);
            this.Load += new EventHandler(this.CtrlTechnicalStaffList_Load);
            this.Controls.SetChildIndex(this.addbtn, 0);
            this.Controls.SetChildIndex(this.dGVTecStaff, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            ((ISupportInitialize)(this.dGVTecStaff)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The one list shared by the grid, the edit dialog and the import. It stays null until
        /// Load runs, and every handler below indexes or appends to it.
        /// </summary>
        List<TechnicalStaff> _list = null;
        private void CtrlTechnicalStaffList_Load(object sender, EventArgs e)
        {
            // With auto-generation off, only the eight designer columns appear. Otherwise every
            // other public property of TechnicalStaff, such as IDCard, would get its own column.
            dGVTecStaff.AutoGenerateColumns = false;
            // The cast uses as, so a stored object of any other type also ends up null.
            _list = XmlHelper.Instance.GetXmlInfo(typeof(List<TechnicalStaff>)) as List<TechnicalStaff>;
            // A missing or unreadable store returns null. An empty list is used so that Add and
            // Delete always have a list to work on.
            if (_list == null) _list = new List<TechnicalStaff>();
            dGVTecStaff.DataSource = _list;
            dGVTecStaff.CellClick += dGVTecStaff_CellClick;
            addbtn.Click += addbtn_Click;

        }

        /// <summary>
        /// Opens the dialog with null as the current item, handing over the same shared list.
        /// </summary>
        void addbtn_Click(object sender, EventArgs e)
        {
            Edit(null);
        }

        void dGVTecStaff_CellClick(object sender, DataGridViewCellEventArgs e)
        {
          
            // Column positions are counted from the end: the second-to-last column is delete and
            // the last is edit. Inserting a column after 编辑 or reordering them changes which link
            // acts. RowIndex -1 is the header row, so header clicks are ignored.
            if (e.ColumnIndex == dGVTecStaff.ColumnCount - 2 && e.RowIndex > -1)
            {
                if (MessageBox.Show("确定要删除该项吗？", "重要提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Delete(e.RowIndex);
                }
            }
            else if (e.ColumnIndex == dGVTecStaff.ColumnCount - 1 && e.RowIndex > -1)
            {
                // The row index can be used as a list index because the grid is always bound to
                // _list in the list's own order.
                Edit(_list[e.RowIndex]);
            }
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="row"></param>
        void Delete(int row)
        {
            // The item is taken out before saving, so the list that is saved no longer contains
            // it.
            TechnicalStaff staff = _list[row];
            _list.Remove(staff);
            if (XmlHelper.Instance.SaveXMLInfo(_list))
            {
                // The grid is rebound through a new BindingSource because rebinding the same List
                // instance does not refresh the rows after Remove or Add.
                BindingSource sbind = new BindingSource();
                sbind.DataSource = _list;
                dGVTecStaff.DataSource = sbind;
            }
            else
            {
                // The save failed, so the staff item goes back at its old index to keep the
                // in-memory list the same as the saved one.
                _list.Insert(row, staff);

                Common.MessageShowError("单位技术人员信息删除失败！");
            }
        }
        /// <summary>
        /// Used both for adding, with tec as null, and for editing an existing item.
        /// </summary>
        void Edit(TechnicalStaff tec)
        {
            FrmTechnicalStaff frm = new FrmTechnicalStaff();
            // The dialog gets the shared list itself, so any add or change it makes goes straight
            // into _list. The grid is rebound after the dialog closes, even if it was cancelled.
            frm.LisTechnicalStaff = _list;
            frm.TechnicalStaff = tec;
            frm.ShowDialog();
            frm.Dispose();
            BindingSource sbind = new BindingSource();
            sbind.DataSource = _list;
            dGVTecStaff.DataSource = sbind;
        }
       /// <summary>
       /// No Filter is set, so any file can be chosen. If the file is not a workbook, the read
       /// throws, and btnExcel_Click catches the error.
       /// </summary>
       private OpenFileDialog openFileDialog1 = new OpenFileDialog();//获取Excel类型的文件路径
        #region 导入技术人员
        //浏览Excel文件路径                    
        private void btnExcel_Click(object sender, EventArgs e)
        {
            //打开Excel           
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The path goes into the box before the read. If the read throws, the box shows
                // the new path while dTable keeps whatever the last successful read stored, or
                // stays null.
                tBExcel.Text = openFileDialog1.FileName;
                try
                {
                    // The return value is not used here. button1_Click reads the dTable field
                    // instead.
                    this.ExceltoDataSet(tBExcel.Text);
                }
                catch (Exception ExcpE)
                {
                    Common.MessageShowError(ExcpE.Message);
                }
            }
        }

        /// <summary>
        /// Written only by ExceltoDataSet and read by button1_Click.
        /// </summary>
        DataTable dTable;//全局类变量

        /// <summary>    
        /// 通过 OleDbConnection对象来读取Excel 表     
        /// </summary>    
        /// <param name="path">Excel物理路径</param>    
        public DataTable ExceltoDataSet(string path)
        {
            OleDbConnectionStringBuilder connBuilder = new OleDbConnectionStringBuilder();
            // The ACE OLE DB provider must be registered on the machine. Otherwise Open throws,
            // and the calling handler shows the error message.
            connBuilder.Provider = "Microsoft.ACE.OLEDB.12.0";
            connBuilder.DataSource = path;
            // With HDR=Yes the first row is read as column names, which the import looks up by
            // name, such as 姓名 and 部门名称. IMEX=1 reads mixed-type columns as text.
            connBuilder["Extended Properties"] = "Excel 12.0;HDR=Yes;IMEX=1";
            string OleDbConn = connBuilder.ConnectionString;
            String firstSheetName;
            // This connection is used only to read the sheet name and is closed when the using
            // block ends.
            using (OleDbConnection OleDbConn1 = new OleDbConnection(OleDbConn))
            {
                OleDbConn1.Open(); //打开连接(如果文件格式不正确会有错误)    
                // The schema table for OleDbSchemaGuid.Tables gives TABLE_NAME in column 2. Rows[0]
                // throws if the workbook has no sheets.
                System.Data.DataTable schemaTable = OleDbConn1.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);//获取当前连接中第一个Sheet的名字    
                firstSheetName = schemaTable.Rows[0][2].ToString().Trim();//获取第一个Sheet的名字.OleDbSchemaGuid.Tables,null   
            }
            string SqlStr = "";
            OleDbDataAdapter myAdapter = null;
            DataSet OleDsExcle = null;
            // Any ']' in the sheet name is doubled so the bracketed identifier stays well formed.
            SqlStr = @"Select * From [" + firstSheetName.Replace("]", "]]") + "]";//注意:表名不带$时,查询的结果集是空的
            //读取Excel文件内容
            myAdapter = new OleDbDataAdapter(SqlStr, OleDbConn);//格式化查询语句
            OleDsExcle = new DataSet();
            myAdapter.Fill(OleDsExcle, firstSheetName);
            // The DataSet is new and filled once, so Tables[0] is the table named after the sheet.
            dTable = OleDsExcle.Tables[0];
            return dTable;
        }
        //单位技术人员导入
        private void button1_Click(object sender, EventArgs e)
        {
            TechnicalStaff technicalStaff = new TechnicalStaff();
            // An empty path imports nothing and only moves focus to the box.
            if (!String.IsNullOrEmpty(tBExcel.Text))
            {
                try
                {
                    // dTable is set only by ExceltoDataSet. If the path was typed in instead of
                    // chosen with 浏览, dTable is null and this loop throws into the catch below.
                    for (int i = 0; i < dTable.Rows.Count; i++)
                    {
                        // Each row becomes a new TechnicalStaff added to _list. StaffID is the
                        // zero-based row index.
                        technicalStaff = new TechnicalStaff();
                        technicalStaff.ApplyID = 0;
                        // Reading three rows gives StaffIDs 0, 1 and 2, whatever IDs _list already
                        // holds.
                        technicalStaff.StaffID = i;
                        // Every column looked up here must exist in the sheet. A missing header
                        // makes the row indexer throw ArgumentException.
                        technicalStaff.Name = dTable.Rows[i]["姓名"].ToString().Trim();
                        technicalStaff.Department = dTable.Rows[i]["部门名称"].ToString().Trim();
                        technicalStaff.IDCard = dTable.Rows[i]["身份证"].ToString().Trim();
                        technicalStaff.GraduateProfession = dTable.Rows[i]["毕业专业"].ToString().Trim();
                        // The sheet's date is not read. Every imported record gets the time of the
                        // import.
                        technicalStaff.GraduateDate = DateTime.Now;
                        technicalStaff.Xueli = dTable.Rows[i]["学历"].ToString().Trim();
                        //技术人员职称信息
                        technicalStaff.JobTitle = dTable.Rows[i]["职称"].ToString().Trim();
                        technicalStaff.JobPost = dTable.Rows[i]["从事岗位"].ToString().Trim();
                        technicalStaff.Expertise = dTable.Rows[i]["技术特长"].ToString().Trim();
                        technicalStaff.Remark = dTable.Rows[i]["备注"].ToString().Trim();
                       
                        // Records are appended, so importing the same sheet twice adds its rows
                        // twice.
                        _list.Add(technicalStaff);
                       
                   }
                    // The grid shows _list again, so the delete and edit links index the same rows.
                    BindingSource sbind = new BindingSource();
                    sbind.DataSource = _list;
                    dGVTecStaff.DataSource = sbind;
                    // The whole list is saved, including the new rows, after the grid has already
                    // been rebound to show them.
                    if (XmlHelper.Instance.SaveXMLInfo(_list))
                        Common.MessageShowOk("单位技术人员信息导入成功！");
                    else
                    {
                        Common.MessageShowError("单位技术人员信息导入失败！");
                        if (dTable == null)
                            _list.Remove(technicalStaff);
                    }
                }
                catch (Exception ExcpE)
                {
                    // This handler shows the full exception text, including the stack trace, while
                    // btnExcel_Click shows only the Message.
                    Common.MessageShowError(ExcpE.ToString());
                }
            }
            else
            {
                tBExcel.Focus();
            }
       

        }
        #endregion 导入技术人员
    }
}
