/*
 * Drives the application form and main window without showing them, reaching their private
 * controls and handlers through the Hidden helpers. xUnit builds a new instance for each test, and
 * the constructor runs AppFolders.ClearData, so every test starts from no saved data.
 * FrmApplyInfo's save is checked through XmlHelper and by loading a second window. FrmMain builds
 * its outline from the module and role it is given. The App collection keeps these tests from
 * running in parallel with others that share the static AppConfig and XmlHelper.Instance.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ApplyBook.Core;
using ApplyBook.Main;
using ApplyBook.Module.人员信息;
using ApplyBook.UnitEntity;
using Xunit;
using static ApplyBook.Tests.Hidden;

namespace ApplyBook.Tests
{
    [Collection("App")]
    public class MainTests
    {
        public MainTests() { AppFolders.ClearData(); }

        /// <summary>
        /// Runs the form's OnLoad so its combo boxes and saved state are in place before Fill sets
        /// them.
        /// </summary>
        static FrmApplyInfo StartWindow()
        {
            FrmApplyInfo form = new FrmApplyInfo();
            Call(form, "OnLoad", EventArgs.Empty);
            return form;
        }

        static void Fill(FrmApplyInfo form, string unitName, string type, string level)
        {
            ((Control)Field(form, "textBox1")).Text = unitName;
            ((ComboBox)Field(form, "cBApplyType")).SelectedItem = type;
            ((ComboBox)Field(form, "cBLevelType")).SelectedItem = level;
        }

        [Fact]
        public void FrmApplyInfo_SavesTheApplicationWithTheCatalogueModuleAndRole()
        {
            FrmApplyInfo form = StartWindow();
            Fill(form, "示例单位", "安全开发类", "三级");

            // With the three inputs above, the saved record is expected to carry OM as the service
            // type, 3 for 三级, the first-application type, and module and role 1.
            Call(form, "SaveApplyInfo", false);

            ApplyInfo saved = (ApplyInfo)XmlHelper.Instance.GetXmlInfo(typeof(ApplyInfo));
            Assert.Equal("示例单位", saved.UnitName);
            Assert.Equal("OM", saved.ApplyServiceType);
            Assert.Equal(3, saved.ApplyLevel);
            Assert.Equal("首次申请", saved.ApplyType);
            Assert.Equal(1, saved.ApplyModuleID);
            Assert.Equal("1", saved.roleID);
        }

        [Fact]
        public void FrmApplyInfo_StartsAgainWithTheApplicationAndModeLastSaved()
        {
            FrmApplyInfo form = StartWindow();
            Fill(form, "补充单位", "灾难恢复类", "一级");
            ((RadioButton)Field(form, "rblAdd")).Checked = true;
            Call(form, "SaveApplyInfo", false);
            // Clearing the static flag means the assertion below holds only if the restarted
            // window reads the add mode back from the saved data.
            AppConfig.IsAddMode = false;

            FrmApplyInfo restarted = StartWindow();

            Assert.True(AppConfig.IsAddMode);
            Assert.Equal("补充单位", ((Control)Field(restarted, "textBox1")).Text);
            Assert.Equal("灾难恢复类", ((ComboBox)Field(restarted, "cBApplyType")).Text);
            Assert.True(((RadioButton)Field(restarted, "rblAdd")).Checked);
            // AppConfig is static and shared by the collection, so Mode is set to Create before
            // the test ends.
            AppConfig.Mode = "Create";
        }

        [Fact]
        public void FrmApplyInfo_ExportBeforeALevelIsChosenIsReportedNotThrown()
        {
            FrmApplyInfo form = StartWindow();

            // After OnLoad alone no level is selected, and the click must end without an exception
            // leaving the message wrapper.
            AnsweringMessages(() => Call(form, "btnImport_Click", null, EventArgs.Empty));
        }

        [Fact]
        public void FrmMain_ShowsTheOutlineOfItsModuleAndRoleAndOpensAPage()
        {
            FrmMain main = new FrmMain { ModuleID = 1, roleID = "1" };
            Call(main, "OnLoad", EventArgs.Empty);
            TreeView tree = (TreeView)Field(main, "tvOutline");
            Assert.Equal(new[] { "人员信息", "获奖信息", "资质信息", "调查表信息", "产品项目信息" },
                new[] { tree.Nodes[0].Text, tree.Nodes[1].Text, tree.Nodes[2].Text, tree.Nodes[3].Text, tree.Nodes[4].Text });

            Call(main, "tvOutline_AfterSelect", tree, new TreeViewEventArgs(tree.Nodes[0].Nodes[0]));

            Assert.IsType<Ctr_安全服务专业技术人员>(Assert.Single(((Panel)Field(main, "pnlPage")).Controls));

            FrmMain otherRole = new FrmMain { ModuleID = 1, roleID = "2" };
            Call(otherRole, "OnLoad", EventArgs.Empty);
            Assert.Empty(((TreeView)Field(otherRole, "tvOutline")).Nodes);
        }

        [Fact]
        public void FrmMain_SaveCheckPassesWhenEverySectionIsSaved()
        {
            // An empty ApplyInfo and an empty list for each entity type in Pages give every
            // section a saved file, so SaveCheck for role 1 should pass.
            XmlHelper.Instance.SaveXMLInfo(new ApplyInfo());
            foreach (object[] page in PageTests.Pages())
                XmlHelper.Instance.SaveXMLInfo(Activator.CreateInstance(typeof(List<>).MakeGenericType((Type)page[2])));

            Assert.True(FrmMain.SaveCheck("1"));
        }
    }
}
