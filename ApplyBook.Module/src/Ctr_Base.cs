/*
 * Base user control for data pages, with a bold title label that subclasses set through PageTitle.
 */
using System.Windows.Forms;

namespace ApplyBook.Module
{
    /// <summary>
    /// 资料页面的基类：页面标题
    /// </summary>
    public class Ctr_Base : UserControl
    {
        private Label lblTitle;

        public Ctr_Base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 页面标题
        /// </summary>
        public string PageTitle
        {
            // The title is stored only in the label's Text.
            get { return lblTitle.Text; }
            set { lblTitle.Text = value; }
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.Location = new System.Drawing.Point(8, 24);
            this.lblTitle.Name = "lblTitle";
            // 
            // Ctr_Base
            // 
            this.Controls.Add(this.lblTitle);
            this.Name = "Ctr_Base";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
