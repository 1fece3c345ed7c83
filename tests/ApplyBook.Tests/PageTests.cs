/*
 * Exercises each data page and its edit dialog against the entity list that XmlHelper stores. For
 * each section, Pages gives the page control, its dialog, the entity type, the dialog field to
 * type into and the entity property that should receive the text. The theory seeds one saved
 * entity, loads the page, adds and then edits an entry through the dialog, reads the stored list
 * back and deletes through the page. The other tests cover importing sheet rows and a save that
 * fails.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ApplyBook.Core;
using ApplyBook.Module;
using ApplyBook.Module.人员信息;
using ApplyBook.Module.产品项目信息;
using ApplyBook.Module.获奖信息;
using ApplyBook.Module.调查表信息;
using ApplyBook.Module.资质信息;
using ApplyBook.UnitEntity.人员信息;
using ApplyBook.UnitEntity.产品项目信息;
using ApplyBook.UnitEntity.获奖信息;
using ApplyBook.UnitEntity.调查表信息;
using ApplyBook.UnitEntity.资质信息;
using Xunit;
using static ApplyBook.Tests.Hidden;

namespace ApplyBook.Tests
{
    [Collection("App")]
    public class PageTests
    {
        public PageTests() { AppFolders.ClearData(); }

        /// <summary>
        /// MainTests also uses these rows, reading the third item of each to save an empty list of
        /// every entity type.
        /// </summary>
        public static IEnumerable<object[]> Pages()
        {
            yield return new object[] { typeof(Ctr_安全服务专业技术人员), typeof(FrmTechnicalStaff), typeof(TechnicalStaff), "txtName", "Name" };
            yield return new object[] { typeof(Ctr_获奖情况), typeof(Frm_添加获奖情况), typeof(Award), "txtServiceName", "ServiceName" };
            yield return new object[] { typeof(Ctr_资格授权情况), typeof(FrmUnit_Aptitude), typeof(Aptitude), "txtName", "Name" };
            yield return new object[] { typeof(Ctr_近两年安全服务项目), typeof(Frm_安全服务项目), typeof(Project), "txtName", "Name" };
            yield return new object[] { typeof(Ctrl_办公环境), typeof(FmOfficeEnvironment), typeof(OfficeEnvironment), "txtAddress", "Address" };
            yield return new object[] { typeof(Ctrl_子公司情况), typeof(FmSubsidiaries), typeof(Subsidiaries), "txtName", "Name" };
            yield return new object[] { typeof(Ctrl_分支机构情况), typeof(FmApplyUnit_Branch), typeof(Branch), "txtName", "Name" };
            yield return new object[] { typeof(Ctrl_注册资本构成), typeof(FmCapitalComposition), typeof(CapitalComposition), "txtStockholder", "Stockholder" };
            // This is the only row whose input is txtAttachFile, which the theory treats as an
            // attachment.
            yield return new object[] { typeof(Ctrl_模拟测试拓扑图), typeof(FmSimulationTestTopology), typeof(SimulationTestTopology), "txtAttachFile", "AttachFile" };
            yield return new object[] { typeof(Ctrl_开发或研究环境), typeof(FmDevelopmentalResearchEnv), typeof(DevelopmentalResearchEnv), "txtAddress", "Address" };
            yield return new object[] { typeof(Ctrl_完成的项目通过测评情况), typeof(FmProjectAssessmentPass), typeof(ProjectAssessmentPass), "txtProjectName", "ProjectName" };
            yield return new object[] { typeof(Ctrl_安全服务模拟实验环境工具和设备情况), typeof(FmSimulationLabEnv), typeof(SimulationLabEnv), "txtEquipmentInfo", "EquipmentInfo" };
        }

        [Theory]
        [MemberData(nameof(Pages))]
        public void Page_AddsEditsAndDeletesEntriesThroughItsDialog(Type pageType, Type dialogType, Type entityType, string input, string property)
        {
            // One default entity is saved first so the loaded page starts with exactly one entry
            // in _list.
            Type listType = typeof(List<>).MakeGenericType(entityType);
            IList saved = (IList)Activator.CreateInstance(listType);
            saved.Add(Activator.CreateInstance(entityType));
            XmlHelper.Instance.SaveXMLInfo(saved);
            bool attaches = input == "txtAttachFile";

            Ctr_Base page = (Ctr_Base)Activator.CreateInstance(pageType);
            Call(page, "OnLoad", EventArgs.Empty);
            IList list = (IList)Field(page, "_list");
            Assert.Single(list);

            // A null entry makes the dialog add. The second call edits list[1], the entry just
            // added, after checking that its box shows 新条目.
            EditThroughDialog(dialogType, list, null, input, Input("新条目", attaches));
            EditThroughDialog(dialogType, list, list[1], input, Input("改后", attaches));

            // Reading back through XmlHelper checks that the dialog stored the change and did not
            // only alter the list in memory.
            IList read = (IList)XmlHelper.Instance.GetXmlInfo(listType);
            Assert.Equal(2, read.Count);
            Assert.Equal("改后", Property(read[1], property));
            // For the attachment row, Input writes a temporary file named 改后 and its path is typed
            // in. After the save, a file of that name must exist under CompanInfoPath; for every
            // other row it must not.
            Assert.Equal(attaches, File.Exists(AppConfig.CompanInfoPath + "改后"));

            // Deleting index 1 must remove the edited entry from the stored list and, for the
            // attachment row, its file.
            Call(page, "delete", 1);

            Assert.Single((IList)XmlHelper.Instance.GetXmlInfo(listType));
            Assert.False(File.Exists(AppConfig.CompanInfoPath + "改后"));
        }

        [Fact]
        public void TechnicalStaffPage_ImportsEachSheetRowIntoTheListItShows()
        {
            XmlHelper.Instance.SaveXMLInfo(new List<TechnicalStaff> { new TechnicalStaff { StaffID = 1, Name = "原有" } });
            Ctr_安全服务专业技术人员 page = new Ctr_安全服务专业技术人员();
            Call(page, "OnLoad", EventArgs.Empty);
            ((Control)Field(page, "tBExcel")).Text = "人员.xlsx";
            DataTable sheet = new DataTable();
            foreach (string column in new[] { "姓名", "部门名称", "身份证", "毕业专业", "学历", "职称", "从事岗位", "技术特长" })
                sheet.Columns.Add(column);
            sheet.Rows.Add("张三", "测评部");
            sheet.Rows.Add("李四", "研发部");
            page.GetType().GetField("dTable", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(page, sheet);

            // A sheet without the 备注 column is reported, not thrown out of the click.
            AnsweringMessages(() => Call(page, "button1_Click", null, EventArgs.Empty));
            // Only the seeded entry remains after the first click.
            Assert.Single((List<TechnicalStaff>)Field(page, "_list"));

            sheet.Columns.Add("备注");
            AnsweringMessages(() => Call(page, "button1_Click", null, EventArgs.Empty));

            List<TechnicalStaff> list = (List<TechnicalStaff>)Field(page, "_list");
            // The imported rows follow the existing entry in sheet order and are saved as well.
            Assert.Equal(new[] { "原有", "张三", "李四" }, list.ConvertAll(staff => staff.Name));
            Assert.Equal(3, ((List<TechnicalStaff>)XmlHelper.Instance.GetXmlInfo(typeof(List<TechnicalStaff>))).Count);
            // The grid's BindingSource must wrap this same list instance so that the grid shows
            // the imported rows.
            Assert.Same(list, ((BindingSource)((DataGridView)Field(page, "dGVTecStaff")).DataSource).DataSource);
        }

        [Fact]
        public void Dialog_FailedSaveLeavesTheListAsItWas()
        {
            List<Award> list = new List<Award> { new Award { AwardID = 1, ServiceName = "原有" } };
            Frm_添加获奖情况 dialog = new Frm_添加获奖情况 { ListAwards = list, Awards = list[0] };
            // A folder in the place of the data file makes the save fail.
            Directory.CreateDirectory(AppConfig.CompanInfoPath + "Award.xml");
            try
            {
                // The write changes list[0] in place before the save fails, and the entry must be
                // back to 原有 afterwards.
                Assert.False(Save(dialog, list, list[0], list[0], () => list[0].ServiceName = "改后"));
                Assert.Equal("原有", Assert.Single(list).ServiceName);

                Award added = new Award { AwardID = 2 };
                // Adding with a null entry fails the same way and must not grow the list.
                Assert.False(Save(dialog, list, null, added, () => added.ServiceName = "新条目"));
                Assert.Single(list);
            }
            finally
            {
                // Removing the folder lets later tests in the collection save Award.xml again.
                Directory.Delete(AppConfig.CompanInfoPath + "Award.xml");
            }
        }

        /// <summary>
        /// Calls the private generic SaveEntry for Award with four arguments: the list, the entry
        /// being edited (null when adding), the item the write action changes, and that action. It
        /// returns SaveEntry's success flag.
        /// </summary>
        static bool Save(Fm_Base dialog, List<Award> list, Award entry, Award item, Action write)
        {
            MethodInfo save = typeof(Fm_Base).GetMethod("SaveEntry", BindingFlags.NonPublic | BindingFlags.Instance).MakeGenericMethod(typeof(Award));
            return (bool)save.Invoke(dialog, new object[] { list, entry, item, write });
        }

        static void EditThroughDialog(Type dialogType, IList list, object entry, string input, string text)
        {
            using (Form dialog = (Form)Activator.CreateInstance(dialogType))
            {
                foreach (PropertyInfo p in dialogType.GetProperties())
                {
                    // Properties are matched by exact type. The list property receives the page's
                    // list so that a save lands in it, and the entry property is set only when
                    // editing.
                    if (p.PropertyType == list.GetType()) p.SetValue(dialog, list);
                    else if (entry != null && p.PropertyType == entry.GetType()) p.SetValue(dialog, entry);
                }
                Call(dialog, "OnLoad", EventArgs.Empty);
                Control box = (Control)Field(dialog, input);
                // When editing, OnLoad is expected to have filled the box from the entry added on
                // the first pass.
                if (entry != null) Assert.Equal("新条目", box.Text);

                box.Text = text;
                Call(dialog, "btnSave_Click", null, EventArgs.Empty);
            }
        }

        /// <summary>The text typed into the input; for an attachment, the path of a file to attach.</summary>
        static string Input(string name, bool attaches)
        {
            if (!attaches) return name;
            // The file must exist, so a short text is written to it, and the full path is what
            // gets typed.
            string path = Path.Combine(Path.GetTempPath(), name);
            File.WriteAllText(path, "topology");
            return path;
        }
    }
}
