/*
 * Base dialog for editing one entry of a page's list, with Save and Cancel buttons and helpers
 * that subclasses call from their Save handlers. Required checks a field, NextID numbers new
 * entries, and SaveEntry writes the entry, saves the whole list through XmlHelper and undoes the
 * change if saving fails.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using ApplyBook.Core;
using ComponentFactory.Krypton.Toolkit;

namespace ApplyBook.Module
{
    /// <summary>
    /// 资料编辑对话框的基类：保存与取消按钮，保存时把条目写入页面的集合并保存为XML
    /// </summary>
    public class Fm_Base : Form
    {
        protected KryptonButton btnSave;
        protected KryptonButton btnCancel;

        public Fm_Base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 必填项为空时提示并返回false
        /// </summary>
        protected static bool Required(Control input, string name)
        {
            // Text of only spaces counts as empty; on failure, focus moves to the field.
            if (input.Text.Trim().Length > 0) return true;
            Common.MeesageShowRequired(name + "不能为空！");
            input.Focus();
            return false;
        }

        /// <summary>
        /// 新条目的序号
        /// </summary>
        protected static int NextID<T>(List<T> list, Func<T, int> id)
        {
            // An empty list starts at 1; otherwise it is one past the largest ID, e.g. IDs 1, 4, 2
            // give 5.
            return list.Count == 0 ? 1 : list.Max(id) + 1;
        }

        /// <summary>
        /// 写入条目（新条目加入集合）并保存集合；保存失败时集合恢复原样，返回false
        /// </summary>
        /// <param name="list">页面的集合</param>
        /// <param name="entry">要编辑的条目，添加时为null</param>
        /// <param name="item">写入的条目：entry，或新建的条目</param>
        /// <param name="write">把输入写入item</param>
        protected bool SaveEntry<T>(List<T> list, T entry, T item, Action write) where T : class
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            MemoryStream backup = new MemoryStream();
            // The entry is backed up as XML before write runs, because write changes it in place.
            if (entry != null) serializer.Serialize(backup, entry);
            write();
            if (entry == null) list.Add(item);
            if (XmlHelper.Instance.SaveXMLInfo(list))
            {
                // Setting DialogResult closes the dialog when it is shown modally.
                DialogResult = DialogResult.OK;
                return true;
            }
            backup.Position = 0;
            if (entry == null) list.Remove(item);
            else list[list.IndexOf(entry)] = (T)serializer.Deserialize(backup);
            return false;
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.btnSave = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 100;
            this.btnSave.Values.Text = "保存(&S)";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 28);
            this.btnCancel.TabIndex = 101;
            this.btnCancel.Values.Text = "取消(&C)";
            // 
            // Fm_Base
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Fm_Base";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        #endregion
    }
}
