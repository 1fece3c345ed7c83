/*
 * Tests the core helpers against real files: XML saving and reading, the Info/Add folder switch,
 * the shipped catalogue, zip packing, row ordering and outline loading. The App collection shares
 * the AppFolders fixture, which builds the folders beside the executable once, and the constructor
 * empties them before each test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using ApplyBook.Core;
using ApplyBook.Core.Config;
using ApplyBook.UnitEntity;
using ApplyBook.UnitEntity.人员信息;
using Xunit;

namespace ApplyBook.Tests
{
    /// <summary>
    /// Tests in one xUnit collection never run in parallel, which these tests need because they
    /// share the static AppConfig.IsAddMode and the same folders.
    /// </summary>
    [Collection("App")]
    public class CoreTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this reset runs before every one; without
        /// it, the Add mode set by AppConfig_DataFolderFollowsTheMode would carry over into later
        /// tests.
        /// </summary>
        public CoreTests() { AppFolders.ClearData(); }

        [Fact]
        public void XmlHelper_SavesAListUnderItsItemTypeAndReadsItBack()
        {
            List<TechnicalStaff> staff = new List<TechnicalStaff> { new TechnicalStaff { StaffID = 1, Name = "张三" } };

            Assert.True(XmlHelper.Instance.SaveXMLInfo(staff));

            Assert.True(File.Exists(AppConfig.CompanInfoPath + "TechnicalStaff.xml"));
            List<TechnicalStaff> read = XmlHelper.Instance.GetXmlInfo(typeof(List<TechnicalStaff>)) as List<TechnicalStaff>;
            Assert.Equal("张三", Assert.Single(read).Name);
        }

        [Fact]
        public void XmlHelper_GivesNullForAMissingOrUnreadableFile()
        {
            Assert.Null(XmlHelper.Instance.GetXmlInfo(typeof(ApplyInfo)));
            // After ClearData there is no ApplyInfo.xml, so the first call covers a missing file;
            // this one covers a file that is present but is not XML.
            File.WriteAllText(AppConfig.CompanInfoPath + "ApplyInfo.xml", "not xml");
            Assert.Null(XmlHelper.Instance.GetXmlInfo(typeof(ApplyInfo)));
        }

        [Fact]
        public void AppConfig_DataFolderFollowsTheMode()
        {
            Assert.EndsWith(@"\Info\", AppConfig.CompanInfoPath);
            AppConfig.IsAddMode = true;
            Assert.EndsWith(@"\Add\", AppConfig.CompanInfoPath);

            XmlHelper.Instance.SaveXMLInfo(new ApplyInfo { UnitName = "补充" });
            Assert.True(File.Exists(Path.Combine(System.Windows.Forms.Application.StartupPath, "Add", "ApplyInfo.xml")));
        }

        [Fact]
        public void QualifyTypeOperate_FindsTheShippedCatalogueEntryByCode()
        {
            QualifyType type = QualifyTypeOperate.Instance.GetServiceTypeByCode("RAC02");

            Assert.Equal(1, type.ApplyModuleID);
            Assert.Equal("1", type.roleID);
            Assert.Null(QualifyTypeOperate.Instance.GetServiceTypeByCode("RA02"));
        }

        [Fact]
        public void ZipHelper_PacksAFileOpenElsewhereAndUnpacksASmallPlainZip()
        {
            string file = AppConfig.CompanInfoPath + "拓扑图.txt";
            File.WriteAllText(file, "topology");
            string zip = Path.Combine(Path.GetTempPath(), "applybook-plain.zip");
            string folder = Path.Combine(Path.GetTempPath(), "applybook-plain") + Path.DirectorySeparatorChar;
            // Compress is private and static, so it is reached by reflection with the file list,
            // the open target stream and the same 5 that FilesToZip is given.
            MethodInfo compress = typeof(ZipHelper).GetMethod("Compress", BindingFlags.NonPublic | BindingFlags.Static);
            // The file is open for reading in another program while it is packed.
            using (File.Open(file, FileMode.Open, FileAccess.Read, FileShare.Read))
            using (FileStream zipStream = File.Create(zip))
                compress.Invoke(null, new object[] { new List<FileInfo> { new FileInfo(file) }, zipStream, 5 });

            // The zip stream was closed when the using block ended, so ZipToFiles opens a finished
            // file.
            ZipHelper.ZipToFiles(zip, folder);

            Assert.Equal("topology", File.ReadAllText(folder + "拓扑图.txt"));
            File.Delete(zip);
            Directory.Delete(folder, true);
        }

        [Fact]
        public void Order_SortsRowsByAColumnWhoseValuesCompareByDifference()
        {
            object[,] rows = { { 'c', 1 }, { 'a', 2 } };

            // Whole rows move together: with direction 0 the row {'a', 2} comes first, and with 1
            // the row {'c', 1} returns to the top.
            Common.Order.Orderby(rows, new[] { 0 }, 0);
            Assert.Equal(new object[] { 'a', 2 }, new[] { rows[0, 0], rows[0, 1] });

            Common.Order.Orderby(rows, new[] { 0 }, 1);
            Assert.Equal(new object[] { 'c', 1 }, new[] { rows[0, 0], rows[0, 1] });
        }

        [Fact]
        public void OutlineManager_LoadsAgainAfterAnUnreadableOrMissingOutlineFile()
        {
            string outline = File.ReadAllText(AppConfig.ApplyBookFilePath);
            try
            {
                File.WriteAllText(AppConfig.ApplyBookFilePath, "not xml");
                // The constructor is not public, so CreateInstance with nonPublic set makes a
                // fresh manager that reads the file just written.
                OutlineManager manager = (OutlineManager)Activator.CreateInstance(typeof(OutlineManager), true);
                Assert.Empty(manager.ListDoc);
                File.WriteAllText(AppConfig.ApplyBookFilePath, outline);
                Assert.NotEmpty(manager.ListDoc);

                // No file and no catalogue database on this machine.
                File.Delete(AppConfig.ApplyBookFilePath);
                manager = (OutlineManager)Activator.CreateInstance(typeof(OutlineManager), true);
                Assert.Empty(manager.ListDoc);
                File.WriteAllText(AppConfig.ApplyBookFilePath, outline);
                Assert.NotEmpty(manager.ListDoc);
            }
            finally
            {
                // Restores the outline even when an assertion fails, because later tests read the
                // same file.
                File.WriteAllText(AppConfig.ApplyBookFilePath, outline);
            }
        }

        [Fact]
        public void ZipHelper_PacksTheFolderEncryptedWithTheKeyBlocksAtTheEnd()
        {
            XmlHelper.Instance.SaveXMLInfo(new ApplyInfo { UnitName = "示例单位" });
            string package = Path.Combine(Path.GetTempPath(), "applybook-test.raltarel");

            ZipHelper.FilesToZip(AppConfig.CompanInfoPath, package, 5);

            byte[] bytes = File.ReadAllBytes(package);
            File.Delete(package);
            Assert.False(File.Exists(Path.Combine(Path.GetTempPath(), "~applybook-test.raltarel")));
            // The package ends with the bytes 'v' and '1' and then two 512-byte blocks. For
            // example, a 2,050-byte file gives a body of 1,024 bytes (64 × 16), with 'v' at 1,024,
            // '1' at 1,025 and the blocks at 1,026 and 1,538.
            int body = bytes.Length - 2 - 1024;
            Assert.True(body > 0 && body % 16 == 0);
            Assert.Equal((byte)'v', bytes[body]);
            Assert.Equal((byte)'1', bytes[body + 1]);
            for (int block = body + 2; block < bytes.Length; block += 512)
            {
                // A 512-bit RSA key encrypts to 64 bytes, right-aligned in its 512-byte block.
                Assert.All(new ArraySegment<byte>(bytes, block, 448), b => Assert.Equal(0, b));
                Assert.Contains(new ArraySegment<byte>(bytes, block + 448, 64), b => b != 0);
            }
        }
    }
}
