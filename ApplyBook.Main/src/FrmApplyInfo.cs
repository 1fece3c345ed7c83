/*
 * A dialog form that gathers the basic details of a qualification application: the unit name, the
 * unit type, the service type, the level, the application mode and the date. On load it makes sure
 * the Info and Add folders exist, fills the combos from the Common.Instance.DICField dictionaries
 * and restores any ApplyInfo saved earlier through XmlHelper, and only then wires its handlers.
 * Saving validates with FormCheck, turns the choices into codes, resolves ApplyModuleID and roleID
 * through QualifyTypeOperate, writes the XML and opens FrmMain modally with those IDs. Exporting
 * zips AppConfig.CompanInfoPath into a file the user picks. AppConfig.Mode and AppConfig.IsAddMode
 * are shared state, set here and read during export.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ApplyBook.Core;
using ApplyBook.Core.Config;
using ApplyBook.UnitEntity;
using ApplyBook.UnitEntity.人员信息;
using ApplyBook.UnitEntity.基本信息;
using ApplyBook.UnitEntity.资质信息;
using ApplyBook.UnitEntity.技术信息;
using ApplyBook.UnitEntity.环境信息;
using ApplyBook.UnitEntity.产品项目信息;

namespace ApplyBook.Main
{
	public class FrmApplyInfo : Form
	{
		private IContainer components;

		private Panel panel1;

		private Panel panel2;

		/// <summary>
		/// Holds the applying unit's name. FormCheck validates it after trimming, and SaveApplyInfo
		/// stores the trimmed text as UnitName.
		/// </summary>
		private ComponentFactory.Krypton.Toolkit.KryptonMaskedTextBox textBox1;

		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;

		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;

		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;

		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;

		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;

		/// <summary>
		/// After the "请选择" placeholder, lists the keys of the SERVICE_LEVEL dictionary; the
		/// selected key is looked up there and converted to a short ApplyLevel.
		/// </summary>
		private ComponentFactory.Krypton.Toolkit.KryptonComboBox cBLevelType;

		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;

		private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker dTPApply;

		private Label lbLine;

		/// <summary>
		/// Index 0 is saved as UnitType "A" and any other index as "B", and BindApplyInfo maps the
		/// saved code back the same way.
		/// </summary>
		private ComponentFactory.Krypton.Toolkit.KryptonComboBox cBUnitType;

		/// <summary>
		/// All four mode radio buttons sit directly on the form, so they form one exclusive group;
		/// the checked one decides ApplyType and which side panels are visible.
		/// </summary>
		private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rblFirst;

		private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rblSecond;

		private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rblAdd;

		private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rblLevelChange;

		private ComponentFactory.Krypton.Toolkit.KryptonButton btnClose;

		private ComponentFactory.Krypton.Toolkit.KryptonButton btnImport;

		private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel1;

		/// <summary>
		/// Holds the application-count spinner and is shown only for a repeat application.
		/// </summary>
		private Panel pnlApplyCount;

		private Label label14;

		private Label label12;

		/// <summary>
		/// Hidden on load; SaveApplyInfo writes the resolved module ID into its text and reads it
		/// back to pass it to FrmMain.
		/// </summary>
		private Label lblApplyModuleID;

		/// <summary>
		/// For a repeat application its Text, not a label, becomes ApplyType when saved.
		/// </summary>
		private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown txtApplyCount;

		private ComponentFactory.Krypton.Toolkit.KryptonButton btnSave;

		/// <summary>
		/// Holds the original-level combo and is shown only for a level change.
		/// </summary>
		private Panel pnlOldLevel;

		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;

		private ComponentFactory.Krypton.Toolkit.KryptonComboBox cbOldLevel;

		/// <summary>
		/// Holds the certificate-number box and is shown only for a repeat application, though
		/// txtCertNo's text is saved in every mode.
		/// </summary>
		private Panel pnlGetId;

		private TextBox txtCertNo;

		private Label label1;

		/// <summary>
		/// A plain ComboBox with the default DropDown style, so text can be typed into it;
		/// FormCheck checks SelectedItem, not Text.
		/// </summary>
		private ComboBox cBApplyType;

		/// <summary>
		/// A hidden label that carries the resolved role ID as text into FrmMain.roleID.
		/// </summary>
		private Label lblRoleID;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Sets up the layout only; the Load handler is the one event wired here. btnSave is the
		/// AcceptButton, so Enter saves, and btnClose is the CancelButton, so Esc runs its exit
		/// path.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmApplyInfo));
			panel1 = new Panel();
			panel2 = new Panel();
			lblRoleID = new Label();
			lblApplyModuleID = new Label();
			textBox1 = new ComponentFactory.Krypton.Toolkit.KryptonMaskedTextBox();
			kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			cBLevelType = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
			kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			dTPApply = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
			lbLine = new Label();
			cBUnitType = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
			rblFirst = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
			rblSecond = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
			rblAdd = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
			rblLevelChange = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
			btnClose = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			btnImport = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			kryptonWrapLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
			pnlApplyCount = new Panel();
			txtApplyCount = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
			label14 = new Label();
			label12 = new Label();
			btnSave = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			pnlOldLevel = new Panel();
			kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			cbOldLevel = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
			pnlGetId = new Panel();
			txtCertNo = new TextBox();
			label1 = new Label();
			cBApplyType = new ComboBox();
			panel2.SuspendLayout();
			((ISupportInitialize)cBLevelType).BeginInit();
			((ISupportInitialize)cBUnitType).BeginInit();
			pnlApplyCount.SuspendLayout();
			pnlOldLevel.SuspendLayout();
			((ISupportInitialize)cbOldLevel).BeginInit();
			pnlGetId.SuspendLayout();
			base.SuspendLayout();
			panel1.BackColor = System.Drawing.Color.White;
			panel1.BackgroundImage = (System.Drawing.Image)resources.GetObject("panel1.BackgroundImage");
			panel1.BackgroundImageLayout = ImageLayout.None;
			panel1.Location = new System.Drawing.Point(7, 6);
			panel1.Name = "panel1";
			panel1.Size = new System.Drawing.Size(283, 47);
			panel1.TabIndex = 0;
			panel2.BackColor = System.Drawing.Color.White;
			panel2.Controls.Add(lblRoleID);
			panel2.Controls.Add(lblApplyModuleID);
			panel2.Controls.Add(panel1);
			panel2.Dock = DockStyle.Top;
			panel2.Location = new System.Drawing.Point(0, 0);
			panel2.Name = "panel2";
			panel2.Size = new System.Drawing.Size(573, 60);
			panel2.TabIndex = 1;
			lblRoleID.AutoSize = true;
			lblRoleID.Location = new System.Drawing.Point(345, 13);
			lblRoleID.Name = "lblRoleID";
			lblRoleID.Size = new System.Drawing.Size(41, 12);
			lblRoleID.TabIndex = 80;
			lblRoleID.Text = "label2";
			lblRoleID.Visible = false;
			lblApplyModuleID.AutoSize = true;
			lblApplyModuleID.Location = new System.Drawing.Point(478, 41);
			lblApplyModuleID.Name = "lblApplyModuleID";
			lblApplyModuleID.Size = new System.Drawing.Size(83, 12);
			lblApplyModuleID.TabIndex = 79;
			lblApplyModuleID.Text = "ApplyModuleID";
			textBox1.PaletteMode = (ComponentFactory.Krypton.Toolkit.PaletteMode)7;
			textBox1.Location = new System.Drawing.Point(185, 78);
			textBox1.Name = "textBox1";
			textBox1.Size = new System.Drawing.Size(310, 23);
			textBox1.StateCommon.Content.Font = new System.Drawing.Font("微软雅黑", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
			textBox1.TabIndex = 2;
			kryptonLabel1.Location = new System.Drawing.Point(79, 79);
			kryptonLabel1.Name = "kryptonLabel1";
			kryptonLabel1.Size = new System.Drawing.Size(98, 20);
			kryptonLabel1.TabIndex = 3;
			kryptonLabel1.Values.Text = "申请单位名称：";
			kryptonLabel2.Location = new System.Drawing.Point(79, 117);
			kryptonLabel2.Name = "kryptonLabel2";
			kryptonLabel2.Size = new System.Drawing.Size(98, 20);
			kryptonLabel2.TabIndex = 3;
			kryptonLabel2.Values.Text = "申请单位类型：";
			kryptonLabel3.Location = new System.Drawing.Point(67, 157);
			kryptonLabel3.Name = "kryptonLabel3";
			kryptonLabel3.Size = new System.Drawing.Size(110, 20);
			kryptonLabel3.TabIndex = 3;
			kryptonLabel3.Values.Text = "需申请资质类型：";
			kryptonLabel4.Location = new System.Drawing.Point(66, 233);
			kryptonLabel4.Name = "kryptonLabel4";
			kryptonLabel4.Size = new System.Drawing.Size(110, 20);
			kryptonLabel4.TabIndex = 3;
			kryptonLabel4.Values.Text = "需申请资质方式：";
			kryptonLabel5.Location = new System.Drawing.Point(67, 300);
			kryptonLabel5.Name = "kryptonLabel5";
			kryptonLabel5.Size = new System.Drawing.Size(110, 20);
			kryptonLabel5.TabIndex = 3;
			kryptonLabel5.Values.Text = "需申请资质级别：";
			cBLevelType.DropDownStyle = ComboBoxStyle.DropDownList;
			cBLevelType.DropDownWidth = 121;
			cBLevelType.Location = new System.Drawing.Point(185, 298);
			cBLevelType.MaxDropDownItems = 5;
			cBLevelType.Name = "cBLevelType";
			cBLevelType.PaletteMode = (ComponentFactory.Krypton.Toolkit.PaletteMode)7;
			cBLevelType.StateCommon.ComboBox.Content.Font = new System.Drawing.Font("微软雅黑", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
			cBLevelType.TabIndex = 4;
			kryptonLabel6.Location = new System.Drawing.Point(53, 337);
			kryptonLabel6.Name = "kryptonLabel6";
			kryptonLabel6.Size = new System.Drawing.Size(123, 20);
			kryptonLabel6.TabIndex = 3;
			kryptonLabel6.Values.Text = "申请材料填写日期：";
			dTPApply.Location = new System.Drawing.Point(185, 336);
			dTPApply.Name = "dTPApply";
			dTPApply.PaletteMode = (ComponentFactory.Krypton.Toolkit.PaletteMode)7;
			dTPApply.Size = new System.Drawing.Size(122, 21);
			dTPApply.TabIndex = 5;
			lbLine.BackColor = System.Drawing.Color.Gainsboro;
			lbLine.Location = new System.Drawing.Point(-2, 398);
			lbLine.Name = "lbLine";
			lbLine.Size = new System.Drawing.Size(605, 1);
			lbLine.TabIndex = 6;
			lbLine.Text = "label1";
			cBUnitType.DropDownStyle = ComboBoxStyle.DropDownList;
			cBUnitType.DropDownWidth = 121;
			cBUnitType.Items.AddRange(new object[2] { "A类（不具有外资背景）", "B类（具有外资背景）" });
			cBUnitType.Location = new System.Drawing.Point(185, 117);
			cBUnitType.MaxDropDownItems = 5;
			cBUnitType.Name = "cBUnitType";
			cBUnitType.PaletteMode = (ComponentFactory.Krypton.Toolkit.PaletteMode)7;
			cBUnitType.Size = new System.Drawing.Size(227, 24);
			cBUnitType.StateCommon.ComboBox.Content.Font = new System.Drawing.Font("微软雅黑", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
			cBUnitType.TabIndex = 4;
			rblFirst.Checked = true;
			rblFirst.Location = new System.Drawing.Point(185, 200);
			rblFirst.Name = "rblFirst";
			rblFirst.PaletteMode = (ComponentFactory.Krypton.Toolkit.PaletteMode)8;
			rblFirst.Size = new System.Drawing.Size(72, 20);
			rblFirst.TabIndex = 7;
			rblFirst.Values.Text = "初次申请";
			rblSecond.Location = new System.Drawing.Point(185, 220);
			rblSecond.Name = "rblSecond";
			rblSecond.PaletteMode = (ComponentFactory.Krypton.Toolkit.PaletteMode)8;
			rblSecond.Size = new System.Drawing.Size(72, 20);
			rblSecond.TabIndex = 7;
			rblSecond.Values.Text = "再次申请";
			rblAdd.Location = new System.Drawing.Point(185, 260);
			rblAdd.Name = "rblAdd";
			rblAdd.PaletteMode = (ComponentFactory.Krypton.Toolkit.PaletteMode)8;
			rblAdd.Size = new System.Drawing.Size(72, 20);
			rblAdd.TabIndex = 7;
			rblAdd.Values.Text = "补充资料";
			rblLevelChange.Location = new System.Drawing.Point(185, 240);
			rblLevelChange.Name = "rblLevelChange";
			rblLevelChange.PaletteMode = (ComponentFactory.Krypton.Toolkit.PaletteMode)8;
			rblLevelChange.Size = new System.Drawing.Size(72, 20);
			rblLevelChange.TabIndex = 7;
			rblLevelChange.Values.Text = "级别变更";
			btnClose.ButtonStyle = (ComponentFactory.Krypton.Toolkit.ButtonStyle)6;
			btnClose.DialogResult = DialogResult.Cancel;
			btnClose.Location = new System.Drawing.Point(491, 416);
			btnClose.Name = "btnClose";
			btnClose.PaletteMode = (ComponentFactory.Krypton.Toolkit.PaletteMode)7;
			btnClose.Size = new System.Drawing.Size(59, 25);
			btnClose.TabIndex = 8;
			btnClose.Values.Text = "退出(&C)";
			btnImport.Location = new System.Drawing.Point(395, 416);
			btnImport.Name = "btnImport";
			btnImport.PaletteMode = (ComponentFactory.Krypton.Toolkit.PaletteMode)8;
			btnImport.TabIndex = 8;
			btnImport.Values.Text = "导出资料(&I)";
			kryptonWrapLabel1.Font = new System.Drawing.Font("Segoe UI", 9f);
			kryptonWrapLabel1.ForeColor = System.Drawing.Color.Black;
			kryptonWrapLabel1.Location = new System.Drawing.Point(7, 426);
			kryptonWrapLabel1.Name = "kryptonWrapLabel1";
			kryptonWrapLabel1.Size = new System.Drawing.Size(151, 15);
			kryptonWrapLabel1.StateNormal.TextColor = System.Drawing.Color.Black;
			kryptonWrapLabel1.Text = "示例单位监制";
			pnlApplyCount.Controls.Add(txtApplyCount);
			pnlApplyCount.Controls.Add(label14);
			pnlApplyCount.Controls.Add(label12);
			pnlApplyCount.Location = new System.Drawing.Point(312, 207);
			pnlApplyCount.Name = "pnlApplyCount";
			pnlApplyCount.Size = new System.Drawing.Size(149, 46);
			pnlApplyCount.TabIndex = 78;
			txtApplyCount.PaletteMode = (ComponentFactory.Krypton.Toolkit.PaletteMode)7;
			txtApplyCount.Location = new System.Drawing.Point(41, 10);
			txtApplyCount.Name = "txtApplyCount";
			txtApplyCount.Size = new System.Drawing.Size(52, 25);
			txtApplyCount.StateCommon.Content.Font = new System.Drawing.Font("微软雅黑", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
			txtApplyCount.StateCommon.Content.Padding = new Padding(3, -1, -1, -1);
			txtApplyCount.TabIndex = 82;
			label14.AutoSize = true;
			label14.ForeColor = System.Drawing.Color.Black;
			label14.Location = new System.Drawing.Point(99, 17);
			label14.Name = "label14";
			label14.Size = new System.Drawing.Size(41, 12);
			label14.TabIndex = 20;
			label14.Text = "次申请";
			label12.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
			label12.AutoSize = true;
			label12.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
			label12.ForeColor = System.Drawing.Color.Black;
			label12.Location = new System.Drawing.Point(3, 14);
			label12.Name = "label12";
			label12.Size = new System.Drawing.Size(32, 17);
			label12.TabIndex = 18;
			label12.Text = "第：";
			btnSave.AllowDrop = true;
			btnSave.Location = new System.Drawing.Point(299, 416);
			btnSave.Name = "btnSave";
			btnSave.PaletteMode = (ComponentFactory.Krypton.Toolkit.PaletteMode)8;
			btnSave.TabIndex = 8;
			btnSave.Values.Text = "填写资料(&S)";
			pnlOldLevel.Controls.Add(kryptonLabel7);
			pnlOldLevel.Controls.Add(cbOldLevel);
			pnlOldLevel.Location = new System.Drawing.Point(312, 282);
			pnlOldLevel.Name = "pnlOldLevel";
			pnlOldLevel.Size = new System.Drawing.Size(222, 45);
			pnlOldLevel.TabIndex = 81;
			pnlOldLevel.Visible = false;
			kryptonLabel7.Location = new System.Drawing.Point(3, 18);
			kryptonLabel7.Name = "kryptonLabel7";
			kryptonLabel7.Size = new System.Drawing.Size(85, 20);
			kryptonLabel7.TabIndex = 3;
			kryptonLabel7.Values.Text = "原资质级别：";
			cbOldLevel.DropDownStyle = ComboBoxStyle.DropDownList;
			cbOldLevel.DropDownWidth = 121;
			cbOldLevel.Location = new System.Drawing.Point(94, 16);
			cbOldLevel.MaxDropDownItems = 5;
			cbOldLevel.Name = "cbOldLevel";
			cbOldLevel.PaletteMode = (ComponentFactory.Krypton.Toolkit.PaletteMode)7;
			cbOldLevel.StateCommon.ComboBox.Content.Font = new System.Drawing.Font("微软雅黑", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
			cbOldLevel.TabIndex = 4;
			pnlGetId.Controls.Add(txtCertNo);
			pnlGetId.Controls.Add(label1);
			pnlGetId.Location = new System.Drawing.Point(312, 325);
			pnlGetId.Name = "pnlGetId";
			pnlGetId.Size = new System.Drawing.Size(222, 38);
			pnlGetId.TabIndex = 83;
			pnlGetId.Visible = false;
			txtCertNo.Location = new System.Drawing.Point(64, 9);
			txtCertNo.Name = "txtCertNo";
			txtCertNo.Size = new System.Drawing.Size(155, 21);
			txtCertNo.TabIndex = 1;
			label1.AutoSize = true;
			label1.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
			label1.ForeColor = System.Drawing.SystemColors.WindowText;
			label1.Location = new System.Drawing.Point(4, 12);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(68, 17);
			label1.TabIndex = 0;
			label1.Text = "证书编号：";
			cBApplyType.FormattingEnabled = true;
			cBApplyType.Location = new System.Drawing.Point(189, 155);
			cBApplyType.Name = "cBApplyType";
			cBApplyType.Size = new System.Drawing.Size(224, 20);
			cBApplyType.TabIndex = 85;
			cBApplyType.Text = "请选择";
			AcceptButton = btnSave;
			AllowDrop = true;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			BackColor = System.Drawing.Color.WhiteSmoke;
			base.CancelButton = btnClose;
			base.ClientSize = new System.Drawing.Size(573, 456);
			base.Controls.Add(cBApplyType);
			base.Controls.Add(pnlGetId);
			base.Controls.Add(pnlOldLevel);
			base.Controls.Add(pnlApplyCount);
			base.Controls.Add(kryptonWrapLabel1);
			base.Controls.Add(btnSave);
			base.Controls.Add(btnImport);
			base.Controls.Add(btnClose);
			base.Controls.Add(rblLevelChange);
			base.Controls.Add(rblSecond);
			base.Controls.Add(rblAdd);
			base.Controls.Add(rblFirst);
			base.Controls.Add(lbLine);
			base.Controls.Add(dTPApply);
			base.Controls.Add(cBUnitType);
			base.Controls.Add(cBLevelType);
			base.Controls.Add(kryptonLabel6);
			base.Controls.Add(kryptonLabel5);
			base.Controls.Add(kryptonLabel4);
			base.Controls.Add(kryptonLabel3);
			base.Controls.Add(kryptonLabel2);
			base.Controls.Add(kryptonLabel1);
			base.Controls.Add(textBox1);
			base.Controls.Add(panel2);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "FrmApplyInfo";
			base.StartPosition = FormStartPosition.CenterScreen;
			Text = "欢迎使用RALTAREL注册信息安全服务资质申请材料录入客户端";
			base.Load += new System.EventHandler(ApplyInfoFm_Load);
			panel2.ResumeLayout(false);
			panel2.PerformLayout();
			((ISupportInitialize)cBLevelType).EndInit();
			((ISupportInitialize)cBUnitType).EndInit();
			pnlApplyCount.ResumeLayout(false);
			pnlApplyCount.PerformLayout();
			pnlOldLevel.ResumeLayout(false);
			pnlOldLevel.PerformLayout();
			((ISupportInitialize)cbOldLevel).EndInit();
			pnlGetId.ResumeLayout(false);
			pnlGetId.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}

		public FrmApplyInfo()
		{
			InitializeComponent();
			// Double buffering is turned on after the controls exist, to cut repaint flicker on
			// this fixed dialog.
			base.DoubleBuffered = true;
		}

		private void ApplyInfoFm_Load(object sender, System.EventArgs e)
		{
			// Both folders are resolved against Application.StartupPath rather than the working
			// directory, and each is created only when missing.
			DirectoryInfo directoryInfo = new DirectoryInfo(Application.StartupPath + "\\Info\\");
			if (!directoryInfo.Exists)
			{
				directoryInfo.Create();
			}
			directoryInfo = new DirectoryInfo(Application.StartupPath + "\\Add\\");
			if (!directoryInfo.Exists)
			{
				directoryInfo.Create();
			}
			// The Add mode from configuration is applied before binding. SaveApplyInfo later
			// overwrites both flags from the radio choice.
			if (AppConfig.Mode == "Add")
			{
				AppConfig.IsAddMode = true;
			}
			// These start hidden every time; BindApplyInfo then makes the panels for a restored
			// mode visible again.
			pnlApplyCount.Visible = false;
			lblApplyModuleID.Visible = false;
			pnlGetId.Visible = false;
			// A binding failure is swallowed so that the form still opens, with whatever items and
			// values were set before the failure.
			try
			{
				BindApplyInfo();
			}
			catch
			{
			}
			// The handlers are attached only after BindApplyInfo. Because of this, restoring the
			// saved radio choice does not fire them, and BindApplyInfo shows the panels itself.
			FormClosed += new System.Windows.Forms.FormClosedEventHandler(ApplyInfoFm_FormClosed);
			rblFirst.CheckedChanged += new System.EventHandler(rblFirst_CheckedChanged);
			rblAdd.CheckedChanged += new System.EventHandler(rblAdd_CheckedChanged);
			rblSecond.CheckedChanged += new System.EventHandler(rblSecond_CheckedChanged);
			rblLevelChange.CheckedChanged += new System.EventHandler(rblLevelChange_CheckedChanged);
			btnClose.Click += new System.EventHandler(btnClose_Click);
			btnSave.Click += new System.EventHandler(btnSave_Click);
			btnImport.Click += new System.EventHandler(btnImport_Click);
		}

		/// <summary>
		/// Each radio handler acts only when its own button becomes checked, because CheckedChanged
		/// fires for the button being cleared as well.
		/// </summary>
		private void rblLevelChange_CheckedChanged(object sender, System.EventArgs e)
		{
			if (rblLevelChange.Checked)
			{
				pnlApplyCount.Visible = false;
				pnlOldLevel.Visible = true;
				pnlGetId.Visible = false;
			}
		}

		private void rblSecond_CheckedChanged(object sender, System.EventArgs e)
		{
			if (rblSecond.Checked)
			{
				// A repeat application is the only mode that asks for the certificate number and
				// the application count.
				pnlGetId.Visible = true;
				pnlApplyCount.Visible = true;
				pnlOldLevel.Visible = false;
			}
		}

		/// <summary>
		/// First applications and supplementary material need no extra inputs, so both handlers
		/// hide all three side panels.
		/// </summary>
		private void rblFirst_CheckedChanged(object sender, System.EventArgs e)
		{
			if (rblFirst.Checked)
			{
				pnlApplyCount.Visible = false;
				pnlOldLevel.Visible = false;
				pnlGetId.Visible = false;
			}
		}

		private void rblAdd_CheckedChanged(object sender, System.EventArgs e)
		{
			if (rblAdd.Checked)
			{
				pnlApplyCount.Visible = false;
				pnlOldLevel.Visible = false;
				pnlGetId.Visible = false;
			}
		}

		/// <summary>
		/// Closing this form ends the application, including when the user closes it through the
		/// window frame.
		/// </summary>
		private void ApplyInfoFm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// Exit closes every open form and ExitThread ends this thread's message loop.
			Application.Exit();
			Application.ExitThread();
		}

		/// <summary>
		/// Close already raises FormClosed, which exits the application; the Exit calls that follow
		/// repeat that shutdown.
		/// </summary>
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			Close();
			Application.Exit();
			Application.ExitThread();
		}

		private void btnSave_Click(object sender, System.EventArgs e)
		{
			SaveApplyInfo(isShowMsg: true);
		}

		/// <summary>
		/// Runs validation, mode selection, code lookup, XML save and navigation in that order, and
		/// stops early on a failed check or an unknown qualification code. FrmMain opens only when
		/// isShowMsg is true.
		/// </summary>
		private void SaveApplyInfo(bool isShowMsg)
		{
			if (!FormCheck())
			{
				return;
			}
			// Only the supplementary-material mode switches to Add. Every other mode resets the
			// mode to "Create".
			if (rblAdd.Checked)
			{
				AppConfig.IsAddMode = true;
				AppConfig.Mode = "Add";
			}
			else
			{
				AppConfig.IsAddMode = false;
				AppConfig.Mode = "Create";
			}
			ApplyInfo applyInfo = new ApplyInfo();
			applyInfo.UnitName = textBox1.Text.Trim();
			// An index of -1 also maps to "B", although BindApplyInfo always selects index 0
			// first.
			if (cBUnitType.SelectedIndex == 0)
			{
				applyInfo.UnitType = "A";
			}
			else
			{
				applyInfo.UnitType = "B";
			}
			if (rblFirst.Checked)
			{
				applyInfo.ApplyType = "首次申请";
			}
			else if (rblAdd.Checked)
			{
				applyInfo.ApplyType = "补充资料";
			}
			else if (rblSecond.Checked)
			{
				// For a repeat application, ApplyType holds the count text rather than a label.
				// BindApplyInfo relies on this and restores the mode when that text parses to an
				// integer.
				applyInfo.ApplyType = txtApplyCount.Text;
			}
			else
			{
				applyInfo.ApplyType = "级别变更";
				// OldLevel is set only for a level change. For the other modes it keeps whatever
				// default ApplyInfo gives it.
				applyInfo.OldLevel = Convert.ToInt16(Common.Instance.DICField[Common.SERVICE_LEVEL][cbOldLevel.SelectedItem.ToString()]);
			}
			// FormCheck has already ruled out the placeholder, and the remaining items came from
			// the keys of this same dictionary, so the lookup finds an entry.
			applyInfo.ApplyLevel = Convert.ToInt16(Common.Instance.DICField[Common.SERVICE_LEVEL][cBLevelType.SelectedItem.ToString()]);
			applyInfo.ApplyServiceType = Common.Instance.DICField[Common.SERVICE_TYPE][cBApplyType.SelectedItem.ToString()].ToString();
			// The lookup tries the code service type + "0" + level first, then service type + "C0"
			// + level. For example, with service type "X" and level 2 it tries "X02" and then
			// "XC02". If neither code resolves, the user is told the type is unsupported and
			// nothing is saved.
			if (QualifyTypeOperate.Instance.GetServiceTypeByCode(applyInfo.ApplyServiceType + "0" + applyInfo.ApplyLevel) == null)
			{
				QualifyType qualifyType = QualifyTypeOperate.Instance.GetServiceTypeByCode(applyInfo.ApplyServiceType + "C0" + applyInfo.ApplyLevel);
				if (qualifyType == null)
				{
					Common.MessageShowError("对不起,系统暂不支持申请该资质类型", "提示");
					return;
				}
				applyInfo.ApplyModuleID = qualifyType.ApplyModuleID;
				applyInfo.roleID = qualifyType.roleID;
			}
			else
			{
				// Repeats the successful "0" lookup twice, once for each of the two fields it
				// copies.
				applyInfo.ApplyModuleID = QualifyTypeOperate.Instance.GetServiceTypeByCode(applyInfo.ApplyServiceType + "0" + applyInfo.ApplyLevel).ApplyModuleID;
				applyInfo.roleID = QualifyTypeOperate.Instance.GetServiceTypeByCode(applyInfo.ApplyServiceType + "0" + applyInfo.ApplyLevel).roleID;
			}
			// The date and the certificate number are saved whatever the mode, even when pnlGetId
			// is hidden.
			applyInfo.ApplyDate = dTPApply.Value;
			applyInfo.CertNo = txtCertNo.Text;
			lblApplyModuleID.Text = applyInfo.ApplyModuleID.ToString();
			lblRoleID.Text = applyInfo.roleID.ToString();
			// SaveXMLInfo reports success as a bool; on failure the user sees an error and the
			// form stays open for another attempt.
			if (XmlHelper.Instance.SaveXMLInfo(applyInfo))
			{
				if (isShowMsg)
				{
					Visible = false;
					FrmMain frmMain = new FrmMain();
					// The module ID makes a round trip through lblApplyModuleID.Text, so that
					// label must keep holding the plain integer set above.
					frmMain.ModuleID = Convert.ToInt32(lblApplyModuleID.Text);
					frmMain.roleID = lblRoleID.Text;
					// This window is hidden while FrmMain runs modally and shown again after it
					// closes. Closing this window, by contrast, exits the whole application.
					frmMain.ShowDialog();
					Visible = true;
				}
			}
			else
			{
				MessageBox.Show("申请基本信息保存失败！", "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Runs the checks in on-screen order and stops at the first failure, after showing its
		/// message and focusing the offending control.
		/// </summary>
		private bool FormCheck()
		{
			// Trim is applied first, so a name made only of spaces is rejected as empty.
			if (textBox1.Text.Trim().Length == 0 || string.IsNullOrEmpty(textBox1.Text))
			{
				Common.MeesageShowRequired("申请单位名称不能为空！");
				textBox1.Focus();
				return false;
			}
			// The 255-character limit is counted after trimming.
			if (textBox1.Text.Trim().Length > 255)
			{
				Common.MeesageShowRequired("申请单位名称过长！");
				textBox1.Focus();
				return false;
			}
			// rblFirst starts checked and the buttons are exclusive, so this case comes up only if
			// no button is checked.
			if (!rblFirst.Checked && !rblSecond.Checked && !rblLevelChange.Checked && !rblAdd.Checked)
			{
				Common.MeesageShowRequired("请选择申请类型");
				return false;
			}
			// The placeholder text, a null selection and an empty item all count as no service
			// type chosen.
			if (cBApplyType.SelectedItem == null || cBApplyType.SelectedItem.ToString() == "请选择" || cBApplyType.SelectedItem.ToString().Length == 0)
			{
				Common.MeesageShowRequired("请选择申请的资质类型");
				cBApplyType.SelectAll();
				cBApplyType.Focus();
				return false;
			}
			// Index 0 is the placeholder entry added in BindApplyInfo.
			if (cBLevelType.SelectedIndex == 0)
			{
				Common.MeesageShowRequired("请选择申请级别！");
				cBLevelType.SelectAll();
				cBLevelType.Focus();
				return false;
			}
			// The original-level checks apply only to a level change, since pnlOldLevel is hidden
			// in every other mode.
			if (rblLevelChange.Checked)
			{
				if (cbOldLevel.SelectedItem == null || cbOldLevel.SelectedItem.ToString() == "请选择" || cbOldLevel.SelectedItem.ToString().Length == 0)
				{
					Common.MeesageShowRequired("请选择原有的资质级别");
					cbOldLevel.SelectAll();
					cbOldLevel.Focus();
					return false;
				}
				// Levels are compared by display text, so choosing the same entry for both the old
				// and the new level is rejected.
				if (cbOldLevel.SelectedItem.ToString() == cBLevelType.SelectedItem.ToString())
				{
					Common.MeesageShowRequired("申请资质级别不允许与原有的资质级别相同！");
					cbOldLevel.SelectAll();
					cbOldLevel.Focus();
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Rebuilds all three combos from scratch, selects defaults and then overlays the saved
		/// ApplyInfo, so values saved earlier take priority over the defaults.
		/// </summary>
		private void BindApplyInfo()
		{
			cBLevelType.Items.Clear();
			cBLevelType.Items.Add("请选择");
			cBApplyType.Items.Clear();
			cBApplyType.Items.Add("请选择");
			cbOldLevel.Items.Clear();
			cbOldLevel.Items.Add("请选择");
			try
			{
				// If reading either dictionary fails, an error is shown and the combos may keep
				// only the placeholder and whatever was added before the failure.
				Dictionary<string, object> dictionary = Common.Instance.DICField[Common.SERVICE_TYPE];
				foreach (KeyValuePair<string, object> item in dictionary)
				{
					cBApplyType.Items.Add(item.Key);
				}
				dictionary = Common.Instance.DICField[Common.SERVICE_LEVEL];
				foreach (KeyValuePair<string, object> levelItem in dictionary)
				{
					cBLevelType.Items.Add(levelItem.Key);
					cbOldLevel.Items.Add(levelItem.Key);
				}
			}
			catch
			{
				MessageBox.Show("配置文件绑定异常", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			// Index 0 of the level, type and old-level combos is always the "请选择" placeholder
			// added above. FormCheck treats that entry as "nothing chosen".
			cBUnitType.SelectedIndex = 0;
			cBLevelType.SelectedIndex = 0;
			cBApplyType.SelectedIndex = 0;
			cbOldLevel.SelectedIndex = 0;
			// A null result, when nothing has been saved or loaded, leaves the defaults selected
			// above.
			ApplyInfo applyInfo = XmlHelper.Instance.GetXmlInfo(typeof(ApplyInfo)) as ApplyInfo;
			if (applyInfo != null)
			{
				textBox1.Text = applyInfo.UnitName;
				if (applyInfo.UnitType == "A")
				{
					cBUnitType.SelectedIndex = 0;
				}
				else
				{
					cBUnitType.SelectedIndex = 1;
				}
				int result = 0;
				// An ApplyType that matches no label and does not parse as an integer leaves the
				// designer default, rblFirst, checked.
				if (applyInfo.ApplyType == "首次申请")
				{
					rblFirst.Checked = true;
				}
				else if (applyInfo.ApplyType == "级别变更")
				{
					rblLevelChange.Checked = true;
					pnlOldLevel.Visible = true;
				}
				else if (applyInfo.ApplyType == "补充资料")
				{
					rblAdd.Checked = true;
				}
				else if (int.TryParse(applyInfo.ApplyType, out result))
				{
					rblSecond.Checked = true;
					pnlApplyCount.Visible = true;
					pnlGetId.Visible = true;
					txtApplyCount.Text = result.ToString();
				}
				txtCertNo.Text = applyInfo.CertNo;
				dTPApply.Value = applyInfo.ApplyDate;
				// Setting Text on a DropDownList combo selects the item with that text, which is
				// how the saved codes reselect their display entries.
				Dictionary<string, object> dictionary = Common.Instance.DICField[Common.SERVICE_LEVEL];
				foreach (KeyValuePair<string, object> levelEntry in dictionary)
				{
					// Each loaded value is turned back into its display key by scanning the
					// dictionary values. This only works while the values compare equal to the
					// saved numbers' string form. If two keys share one value, the last one wins.
					if (levelEntry.Value.Equals(applyInfo.ApplyLevel.ToString()))
					{
						cBLevelType.Text = levelEntry.Key;
					}
					if (levelEntry.Value.Equals(applyInfo.OldLevel.ToString()))
					{
						cbOldLevel.Text = levelEntry.Key;
					}
				}
				dictionary = Common.Instance.DICField[Common.SERVICE_TYPE];
				foreach (KeyValuePair<string, object> typeEntry in dictionary)
				{
					if (typeEntry.Value.Equals(applyInfo.ApplyServiceType.ToString()))
					{
						cBApplyType.Text = typeEntry.Key;
					}
				}
			}
		}

		/// <summary>
		/// Exports the package: it resolves a role ID, runs FrmMain.SaveCheck unless in Add mode,
		/// proposes a file name from the saved ApplyInfo and zips the info folder into the chosen
		/// file.
		/// </summary>
		private void saveZip()
		{
			try
			{
				// This rebuilds the lookup from the current combo selections, not from the saved XML.
				// Only the "C0" form of the code is tried here, and roleId stays "0" when it is not
				// found. A combo still on "请选择" has no entry, and the catch below reports it.
				short applyLevel = Convert.ToInt16(Common.Instance.DICField[Common.SERVICE_LEVEL][cBLevelType.SelectedItem.ToString()]);
				string applyTypeName = cBApplyType.SelectedItem.ToString();
				string serviceType = Common.Instance.DICField[Common.SERVICE_TYPE][applyTypeName].ToString();
				QualifyType serviceTypeByCode = QualifyTypeOperate.Instance.GetServiceTypeByCode(serviceType + "C0" + applyLevel);
				string roleId = "0";
				if (serviceTypeByCode != null)
				{
					roleId = serviceTypeByCode.roleID;
				}
				// The completeness check is skipped in Add mode, so a supplementary package can be
				// exported without every section file present.
				if (!AppConfig.IsAddMode && !FrmMain.SaveCheck(roleId))
				{
					return;
				}
				ApplyInfo applyInfo = XmlHelper.Instance.GetXmlInfo(typeof(ApplyInfo)) as ApplyInfo;
				SaveFileDialog saveFileDialog = new SaveFileDialog();
				// Without a saved ApplyInfo the dialog opens with no suggested file name.
				if (applyInfo != null)
				{
					// The default package name is unit name, then service type, level and apply
					// type in parentheses, then today as yyyyMMdd, ending in ".raltarel". The unit
					// name goes into the file name exactly as the user typed it.
					saveFileDialog.FileName = string.Format("{0}-({1}{2}{3}){4}.raltarel", applyInfo.UnitName, applyInfo.ApplyServiceType, applyInfo.ApplyLevel, applyInfo.ApplyType, DateTime.Now.ToString("yyyyMMdd"));
				}
				if (saveFileDialog.ShowDialog() == DialogResult.OK)
				{
					// This compresses everything under AppConfig.CompanInfoPath into the chosen
					// file, at level 5. Any failure is reported by the catch below and never
					// rethrown.
					ZipHelper.FilesToZip(AppConfig.CompanInfoPath, saveFileDialog.FileName, 5);
					MessageBox.Show("申请资料数据包导出成功！");
				}
				// Dispose is reached only when no exception was thrown earlier in the block.
				saveFileDialog.Dispose();
			}
			catch (Exception)
			{
				Common.MessageShowError("无法导出申请资料数据包");
			}
		}

		/// <summary>
		/// File paths are built by plain concatenation, so AppConfig.CompanInfoPath must end with a
		/// directory separator for these checks to find the files.
		/// </summary>
		private bool SaveCheck()
		{
			string infoPath = AppConfig.CompanInfoPath;
			string fileName = "ApplyInfo";
			string extension = ".xml";
			// Each required section is checked only for the existence of its XML file, which is
			// named after the entity type. The first missing file stops the check and names that
			// section to the user.
			if (!File.Exists(infoPath + fileName + extension))
			{
				MessageBox.Show("未填写“申请基本信息”，请填写并保存！");
				return false;
			}
			fileName = typeof(UnitBaseInfo).Name;
			if (!File.Exists(infoPath + fileName + extension))
			{
				MessageBox.Show("未填写“申请单位基本信息”，请填写并保存！");
				return false;
			}
			fileName = typeof(LisenceInfo).Name;
			if (!File.Exists(infoPath + fileName + extension))
			{
				MessageBox.Show("未填写“申请单位营业执照信息”，请填写并保存！");
				return false;
			}
			// The licence XML is loaded only to read RegType, which decides whether the
			// organisation-code certificate is needed.
			LisenceInfo lisenceInfo = XmlHelper.Instance.GetXmlInfo(typeof(LisenceInfo)) as LisenceInfo;
			// The organisation-code certificate is required unless the licence record loads and
			// has RegType 1.
			if ((lisenceInfo == null || lisenceInfo.RegType != 1) && !File.Exists(infoPath + typeof(OrgCodeCert).Name + extension))
			{
				MessageBox.Show("未填写“申请单位组织机构代码证信息”，请填写并保存！");
				return false;
			}
			fileName = typeof(UnitOverview).Name;
			if (!File.Exists(infoPath + fileName + extension))
			{
				MessageBox.Show("未填写“申请单位概况信息”，请填写并保存！");
				return false;
			}
			fileName = typeof(OperateAssets).Name;
			if (!File.Exists(infoPath + fileName + extension))
			{
				MessageBox.Show("未填写“申请单位近三年资产运营信息”，请填写并保存！");
				return false;
			}
			fileName = typeof(Leader).Name;
			if (!File.Exists(infoPath + fileName + extension))
			{
				MessageBox.Show("未填写“申请单位负责人信息”，请填写并保存！");
				return false;
			}
			fileName = typeof(TechnicalStaff).Name;
			if (!File.Exists(infoPath + fileName + extension))
			{
				MessageBox.Show("未填写“申请单位专业技术人员信息”，请填写并保存！");
				return false;
			}
			fileName = typeof(CISPCert).Name;
			if (!File.Exists(infoPath + fileName + extension))
			{
				MessageBox.Show("未填写“申请单位CISP证书信息”，请填写并保存！");
				return false;
			}
			fileName = typeof(IndieProduct).Name;
			if (!File.Exists(infoPath + fileName + extension))
			{
				MessageBox.Show("未填写“申请单位自主研发产品信息”，请填写并保存！");
				return false;
			}
			fileName = typeof(Equipment).Name;
			if (!File.Exists(infoPath + fileName + extension))
			{
				MessageBox.Show("未填写“申请单位工作环境设施信息”，请填写并保存！");
				return false;
			}
			fileName = typeof(SecurityTool).Name;
			if (!File.Exists(infoPath + fileName + extension))
			{
				MessageBox.Show("未填写“申请单位常用安全服务工具情况信息”，请填写并保存！");
				return false;
			}
			fileName = typeof(Project).Name;
			if (!File.Exists(infoPath + fileName + extension))
			{
				MessageBox.Show("未填写“申请单位近两年安全服务项目汇总表信息”，请填写并保存！");
				return false;
			}
			return true;
		}

		/// <summary>
		/// The button labelled as an export runs saveZip directly, with no validation of the form's
		/// current fields beforehand.
		/// </summary>
		private void btnImport_Click(object sender, System.EventArgs e)
		{
			saveZip();
		}
	}
}
