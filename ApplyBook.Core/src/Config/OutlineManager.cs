/*
 * Loads the outline nodes into a list sorted by ShowIndex and a dictionary keyed by ItemID, both
 * reached through the single Instance. It reads an XML cache file and fills that file first from
 * the Service_ApplyBookModule_Detail table when it is missing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ApplyBook;
using System.IO;

namespace ApplyBook.Core.Config
{
    public class OutlineManager
    {
        /// <summary>
        /// Read when Instance is created, so a missing "typeDB" entry fails at type initialization.
        /// </summary>
        string _str = System.Configuration.ConfigurationManager.ConnectionStrings["typeDB"].ConnectionString;
        Dictionary<int, DocDirectory> _dicDoc = new Dictionary<int, DocDirectory>();

        System.Collections.Generic.List<DocDirectory> _list = null;
        public System.Collections.Generic.List<DocDirectory> ListDoc
        {
            get
            {
                // Loads on the first read and again whenever the list is empty. Assigning ListDoc
                // replaces the list without touching the dictionary.
                if (_list == null || _list.Count == 0) init();
                return _list;
            }
            set { _list = value; }

        }
        Dictionary<int, DocDirectory> DicDoc
        {
            get { return _dicDoc; }
            set { _dicDoc = value; }
        }

        public static readonly OutlineManager Instance = new OutlineManager();
        private OutlineManager() { }

        void init()
        {
            //判断是否已经存在，需不需要初始化
            if (!File.Exists(AppConfig.ApplyBookFilePath))
            {
                _list = new List<DocDirectory>(); //保证对象是非null
                //如果不存在
                try
                {
                    // Any failure here is logged and leaves _list empty, so the next ListDoc read
                    // retries.
                    System.Data.DataTable dt = new System.Data.DataTable();
                    using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(_str))
                    {
                        using (System.Data.SqlClient.SqlDataAdapter sda = new System.Data.SqlClient.SqlDataAdapter("select * from Service_ApplyBookModule_Detail", conn))
                        { sda.Fill(dt); }
                    }

                    //得到所有的资料
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DocDirectory dd = new DocDirectory();
                        dd.Init(dt.Rows[i]);
                        _list.Add(dd);
                    }

                    //保存失败时使用读取到的资料
                    XmlHelper.Instance.SaveXMLInfo(AppConfig.ApplyBookFilePath, _list, typeof(List<DocDirectory>));
                }
                catch (Exception e) { Console.WriteLine(e.ToString()); return; }
            }

            // Falls back to the queried list, or to an empty one, when the XML result is null or
            // of another type.
            _list = XmlHelper.Instance.GetXmlInfo(AppConfig.ApplyBookFilePath, typeof(List<DocDirectory>)) as List<DocDirectory> ?? _list ?? new List<DocDirectory>();

            //绑定完，创建之前，进行排序
            _list.Sort((DocDirectory dd1, DocDirectory dd2) =>
            {
                // List.Sort is not stable, so nodes with equal ShowIndex can come out in any
                // order.
                return Comparer<int>.Default.Compare(dd1.ShowIndex, dd2.ShowIndex);
            });

            for (int i = 0; i < _list.Count; i++)
            {
                // Add throws ArgumentException on a repeated ItemID.
                _dicDoc.Add(_list[i].ItemID, _list[i]);
            }
        }

    }
}
