/*
 * Loads the document definitions into a dictionary keyed by DocID, reached through the single
 * Instance. On first access it reads an XML cache file, and if that file is missing it first fills
 * the file from the Module_DocumentConfig table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace ApplyBook.Core.Config
{
    public class DocumentConfigMgr
    {
        /// <summary>
        /// Read when Instance is created; a missing "typeDB" entry makes this throw during type
        /// initialization.
        /// </summary>
        string _str = System.Configuration.ConfigurationManager.ConnectionStrings["typeDB"].ConnectionString;

        Dictionary<int, DocumentConfig> _dicDocConfig = new Dictionary<int, DocumentConfig>();
        public Dictionary<int, DocumentConfig> DicDocConfig
        {
            get
            {
                // An empty dictionary triggers init again, so an empty table or a failed load is
                // retried on every access.
                if (_dicDocConfig.Values.Count == 0) init();
                return _dicDocConfig;
            }
        }

        public DocumentConfig GetDocConfig(int docID)
        {
            // Unknown IDs give null rather than an exception.
            if (DicDocConfig.ContainsKey(docID)) return DicDocConfig[docID];
            else return null;
        }
        //定义为单件的原因是因为系统只能读取一套定义好的固定资料文档
        public static readonly DocumentConfigMgr Instance = new DocumentConfigMgr();

        private DocumentConfigMgr() { }

        //读初始化文件的方法
        void init()
        {
            List<DocumentConfig> _list = null;
            //判断是否已经存在，需不需要初始化
            if (!File.Exists(AppConfig.DocumentInfoFilePath))
            {
                _list = new List<DocumentConfig>(); //保证对象是非null
                //如果不存在
                try
                {
                    // A database or save failure is logged, and init returns with the dictionary
                    // still empty.
                    System.Data.DataTable dt = new System.Data.DataTable();
                    using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(_str))
                    {
                        using (System.Data.SqlClient.SqlDataAdapter sda = new System.Data.SqlClient.SqlDataAdapter("select * from Module_DocumentConfig", conn))
                        { sda.Fill(dt); }
                    }

                    //得到所有的资料
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DocumentConfig dc = new DocumentConfig();
                        dc.Init(dt.Rows[i]);
                        _list.Add(dc);
                    }

                    //保存失败时使用读取到的资料
                    XmlHelper.Instance.SaveXMLInfo(AppConfig.DocumentInfoFilePath, _list,typeof(List<DocumentConfig>));
                }
                catch (Exception e) { Console.WriteLine(e.ToString()); return; }
            }

            // The XML file is the source in both cases. If its result is null or not a
            // List<DocumentConfig>, the freshly queried list is used, or else an empty list.
            _list = XmlHelper.Instance.GetXmlInfo(AppConfig.DocumentInfoFilePath, typeof(List<DocumentConfig>)) as List<DocumentConfig> ?? _list ?? new List<DocumentConfig>();

            for (int i = 0; i < _list.Count; i++)
            {
                // Duplicate DocIDs keep the first entry.
                if(!_dicDocConfig.ContainsKey(_list[i].DocID))
                        _dicDocConfig.Add(_list[i].DocID, _list[i]);
            }
        }
    }
}
