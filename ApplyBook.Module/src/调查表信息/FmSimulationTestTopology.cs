/*
 * A dialog that adds or edits one simulation test topology entry. The caller sets ListTopology,
 * and Topology when editing, before showing it, because the Load handler copies Topology into the
 * boxes. Save copies a newly browsed file into AppConfig.CompanInfoPath, keeps only its file name
 * on the entry, and passes the list, the original entry and a fill-in action to the inherited
 * SaveEntry.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using ApplyBook.Core;
using ComponentFactory.Krypton.Toolkit;

namespace ApplyBook.Module.调查表信息
{
    /// <summary>
    /// 添加或编辑模拟测试拓扑图
    /// </summary>
    public class FmSimulationTestTopology : Fm_Base
    {
        private KryptonLabel lblAttachFile;
        private KryptonMaskedTextBox txtAttachFile;
        private KryptonLabel lblRemark;
        private KryptonMaskedTextBox txtRemark;
        private KryptonButton btnBrowse;

        /// <summary>
        /// 页面的模拟测试拓扑图集合
        /// </summary>
        public List<SimulationTestTopology> ListTopology { get; set; }
        /// <summary>
        /// 要编辑的模拟测试拓扑图，添加时为null
        /// </summary>
        public SimulationTestTopology Topology { get; set; }

        public FmSimulationTestTopology()
        {
            InitializeComponent();
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.lblAttachFile = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtAttachFile = new ComponentFactory.Krypton.Toolkit.KryptonMaskedTextBox();
            this.lblRemark = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtRemark = new ComponentFactory.Krypton.Toolkit.KryptonMaskedTextBox();
            this.btnBrowse = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.SuspendLayout();
            // 
            // lblAttachFile
            // 
            this.lblAttachFile.Location = new System.Drawing.Point(20, 20);
            this.lblAttachFile.Name = "lblAttachFile";
            this.lblAttachFile.Size = new System.Drawing.Size(120, 20);
            this.lblAttachFile.Values.Text = "*拓扑图：";
            // 
            // txtAttachFile
            // 
            this.txtAttachFile.Location = new System.Drawing.Point(145, 18);
            this.txtAttachFile.Name = "txtAttachFile";
            this.txtAttachFile.ReadOnly = true;
            this.txtAttachFile.Size = new System.Drawing.Size(185, 21);
            this.txtAttachFile.TabIndex = 0;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(335, 16);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(70, 25);
            this.btnBrowse.TabIndex = 1;
            this.btnBrowse.Values.Text = "浏览(&B)";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // lblRemark
            // 
            this.lblRemark.Location = new System.Drawing.Point(20, 52);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(120, 20);
            this.lblRemark.Values.Text = "备注：";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(145, 50);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(260, 21);
            this.txtRemark.TabIndex = 2;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(235, 92);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(325, 92);
            // 
            // FmSimulationTestTopology
            // 
            this.ClientSize = new System.Drawing.Size(425, 136);
            this.Controls.Add(this.lblAttachFile);
            this.Controls.Add(this.txtAttachFile);
            this.Controls.Add(this.lblRemark);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.btnBrowse);
            this.Name = "FmSimulationTestTopology";
            this.Text = "模拟测试拓扑图";
            this.Load += new System.EventHandler(this.FmSimulationTestTopology_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private void FmSimulationTestTopology_Load(object sender, EventArgs e)
        {
            if (Topology == null) return;
            txtAttachFile.Text = Topology.AttachFile;
            txtRemark.Text = Topology.Remark;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
                txtAttachFile.Text = dialog.FileName;
            dialog.Dispose();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!Required(txtAttachFile, "拓扑图")) return;
            // For example, D:\图\net.png gives net.png, and that file is copied below; an edited
            // entry already holds just net.png, which is not rooted, so the copy is skipped and
            // the name is kept.
            string attachFile = Path.GetFileName(txtAttachFile.Text);
            // 新选的拓扑图复制到资料目录，随资料一起导出
            if (Path.IsPathRooted(txtAttachFile.Text))
            {
                try
                {
                    // Overwrite is on, so a file of the same name already in the data folder is
                    // replaced; CompanInfoPath ends with a separator (the tests check \Info\ and
                    // \Add\), so concatenation forms the target path.
                    File.Copy(txtAttachFile.Text, AppConfig.CompanInfoPath + attachFile, true);
                }
                catch
                {
                    Common.MessageShowError("拓扑图文件复制失败！");
                    return;
                }
            }
            SimulationTestTopology tt = Topology ?? new SimulationTestTopology { ID = NextID(ListTopology, x => x.ID) };
            if (!SaveEntry(ListTopology, Topology, tt, () =>
            {
                tt.AttachFile = attachFile;
                tt.Remark = txtRemark.Text.Trim();
            }))
                Common.MessageShowError("模拟测试拓扑图信息保存失败！");
        }
    }
}
