/*
 * Shows a two-pane workspace: an outline tree of document entries filtered by ModuleID and roleID,
 * and a panel that hosts the page of the selected entry. Callers set ModuleID and roleID before
 * the form loads, because Load builds the tree once from them. Selecting a node creates its page
 * by type name and replaces the panel's contents. The static SaveCheck checks that a saved data
 * file exists for the basic application info and for each of a role's entries.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using ApplyBook.Core;
using ApplyBook.Core.Config;
using ApplyBook.Module;
using ApplyBook.UnitEntity;

namespace ApplyBook.Main
{
    /// <summary>
    /// 资料填写工作区：左侧为大纲，右侧为所选资料页面
    /// </summary>
    public class FrmMain : Form
    {
        private TreeView tvOutline;
        private Panel pnlPage;

        /// <summary>
        /// 申请的模块ID
        /// </summary>
        public int ModuleID;
        /// <summary>
        /// 申请的角色编号
        /// </summary>
        public string roleID;

        public FrmMain()
        {
            InitializeComponent();
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.tvOutline = new System.Windows.Forms.TreeView();
            this.pnlPage = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // tvOutline
            // 
            this.tvOutline.Dock = System.Windows.Forms.DockStyle.Left;
            this.tvOutline.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tvOutline.HideSelection = false;
            this.tvOutline.Location = new System.Drawing.Point(0, 0);
            this.tvOutline.Name = "tvOutline";
            this.tvOutline.Size = new System.Drawing.Size(260, 460);
            this.tvOutline.TabIndex = 0;
            this.tvOutline.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvOutline_AfterSelect);
            // 
            // pnlPage
            // 
            this.pnlPage.BackColor = System.Drawing.Color.White;
            this.pnlPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPage.Location = new System.Drawing.Point(260, 0);
            this.pnlPage.Name = "pnlPage";
            this.pnlPage.Size = new System.Drawing.Size(740, 460);
            this.pnlPage.TabIndex = 1;
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 460);
            this.Controls.Add(this.pnlPage);
            this.Controls.Add(this.tvOutline);
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "申请资料填写";
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// 按模块和角色建立大纲树
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            // Two passes: first every ItemID is mapped to its node, then children are attached, so
            // a child listed before its parent still finds it. A repeated ItemID makes Add throw.
            Dictionary<int, TreeNode> nodes = new Dictionary<int, TreeNode>();
            List<DocDirectory> docs = OutlineManager.Instance.ListDoc.FindAll((DocDirectory dd) => dd.ModuleID == ModuleID && dd.roleID == roleID);
            foreach (DocDirectory dd in docs)
            {
                nodes.Add(dd.ItemID, new TreeNode(dd.ItemName) { Tag = dd });
            }
            foreach (DocDirectory dd in docs)
            {
                // An entry whose ParentID matches no filtered item becomes a root, e.g. ParentID 0
                // when no item has ID 0.
                if (nodes.ContainsKey(dd.ParentID)) nodes[dd.ParentID].Nodes.Add(nodes[dd.ItemID]);
                else tvOutline.Nodes.Add(nodes[dd.ItemID]);
            }
            tvOutline.ExpandAll();
        }

        /// <summary>
        /// 选中资料节点时显示其页面
        /// </summary>
        private void tvOutline_AfterSelect(object sender, TreeViewEventArgs e)
        {
            DocDirectory dd = e.Node.Tag as DocDirectory;
            // Entries with no entrance type are grouping nodes and leave the page as it is.
            if (string.IsNullOrEmpty(dd.ItemEntance)) return;
            // ItemEntance must be a full type name in the Ctr_Base assembly, and that type needs a
            // parameterless constructor.
            Ctr_Base page = (Ctr_Base)Activator.CreateInstance(typeof(Ctr_Base).Assembly.GetType(dd.ItemEntance));
            page.Dock = DockStyle.Fill;
            while (pnlPage.Controls.Count > 0) pnlPage.Controls[0].Dispose();
            pnlPage.Controls.Add(page);
        }

        /// <summary>
        /// 检查该角色的资料是否填写完整，未填写时提示第一项
        /// </summary>
        public static bool SaveCheck(string roleId)
        {
            if (!File.Exists(Common.GetUnitInfoSavePath(typeof(ApplyInfo).Name)))
            {
                MessageBox.Show("未填写“申请基本信息”，请填写并保存！");
                return false;
            }
            foreach (DocDirectory dd in OutlineManager.Instance.ListDoc)
            {
                // Grouping entries are skipped, and the check stops at the first missing file.
                if (dd.roleID != roleId || string.IsNullOrEmpty(dd.ItemEntance)) continue;
                if (!File.Exists(Common.GetUnitInfoSavePath(dd.ItemType)))
                {
                    MessageBox.Show("未填写“" + dd.ItemName + "”，请填写并保存！");
                    return false;
                }
            }
            return true;
        }
    }
}
