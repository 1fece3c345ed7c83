/*
 * Loads a catalogue of operating-asset items once and serves lookups by name, and defines the
 * record that stores a yearly sum per item for an application. On first use the manager reads
 * every row of Module_OperateAssets into UOperateAssets objects and writes them to an XML cache
 * file; once that file exists, loads read the file instead of the database. The result is indexed
 * by Name in a dictionary that the single shared manager gives to all callers. An empty dictionary
 * counts as not loaded, so a failed load is tried again on the next access.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Configuration;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.IO;
using ApplyBook.Core;



namespace ApplyBook.UnitEntity.资质信息
{
    /// <summary>
    /// 运营资产
    /// </summary>
    public class OperateAssetsMgr
    {
        /// <summary>
        /// The private constructor below means this is the only manager, so every caller sees the
        /// same dictionary.
        /// </summary>
        public static readonly OperateAssetsMgr Instance = new OperateAssetsMgr(); //实例化当前对象

        private OperateAssetsMgr()
        {

        }

        private Dictionary<string, UOperateAssets> _dicOA = new Dictionary<string, UOperateAssets>();
        /// <summary>
        /// Reading DicOA loads the catalogue whenever the dictionary has no entries, so the first
        /// read pays for the database or file access; assigning a new dictionary replaces the
        /// catalogue, and if the new one is empty, init fills it on the next read.
        /// </summary>
        public Dictionary<string, UOperateAssets> DicOA
        {
            get
            {
                if (_dicOA.Values.Count == 0)
                    init();

                return _dicOA;
            }
            set { _dicOA = value; }
        }

        //初始化运营资产的列表
        private void init()
        {
            string cnnstr = ConfigurationManager.ConnectionStrings["typeDB"].ConnectionString;
            List<UOperateAssets> lstOA = null;

            // The table is read only when the cache file is absent, so once the file exists,
            // changes to the table are not seen until the file is removed.
            if (!File.Exists(AppConfig.OperateAssetsFilePath))
            {
                lstOA = new List<UOperateAssets>(); //建立xml数据库字段表

                try
                {
                    DataTable dt = new DataTable();
                    using (SqlConnection conn = new SqlConnection(cnnstr))
                    {
                        using (SqlDataAdapter da = new SqlDataAdapter("select * from Module_OperateAssets", conn))
                        {
                            //读取数据库中的运营资产项
                            da.Fill(dt);
                        }
                    }
                
    
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        UOperateAssets oa = new UOperateAssets();
                        oa.Init(dt.Rows[i]);
                        lstOA.Add(oa);
                    }

                    // If saving fails, the rows just read are used below instead of the cache file.
                    XmlHelper.Instance.SaveXMLInfo(AppConfig.OperateAssetsFilePath, lstOA, typeof(List<UOperateAssets>));

                }
                catch (Exception ex)
                {
                	// If reading the table or building the items throws, the error is printed and
                	// init returns without adding anything, so DicOA stays empty and the next read
                	// repeats the whole load.
                	Console.WriteLine(ex.ToString());
                    return;
                }
            }

            // If the file cannot be read as a List of UOperateAssets, the rows just read are kept,
            // or the catalogue stays empty.
            lstOA = XmlHelper.Instance.GetXmlInfo(AppConfig.OperateAssetsFilePath, typeof(List<UOperateAssets>)) as List<UOperateAssets> ?? lstOA ?? new List<UOperateAssets>();
            for (int i = 0; i < lstOA.Count; i++)
            {
                UOperateAssets ua = lstOA[i];
                // Keyed by Name; of two items with the same name, the first is kept.
                if (!_dicOA.ContainsKey(ua.Name))
                    _dicOA.Add(ua.Name, ua);
            }
        }

        /// <summary>
        /// 获取符合名称的“运营资产集”
        /// </summary>
        /// <param name="name">当前项目名称</param>
        /// <returns></returns>
        public UOperateAssets GetOAbyName(string name)
        {
            // The lookup is an exact, case-sensitive match on Name; an unknown name gives null
            // rather than an exception.
            if (DicOA.ContainsKey(name))
                return DicOA[name];
            else return null;
        }
    } //END OperateAssetsMgr

    /// <summary>
    /// 项目信息与子项信息关联表
    /// </summary>
    public class OperateAssets
    {
        /// <summary>
        /// Stores one sum for one item code in one year of an application; the values are held as
        /// given, and ItemCode is not checked against the catalogue above.
        /// </summary>
        private int _iD;
        private int _applyID;               //项目ID
        private int _year;                  //年份
        private string _itemCode;           //子项目code
        private double _sum;                //费用

        public int ID
        {
            get { return _iD; }
            set { _iD = value; }
        }

        public int ApplyID
        {
            get { return _applyID; }
            set { _applyID = value; }
        }

        public int Year
        {
            get { return _year; }
            set { _year = value; }
        }

        public string ItemCode
        {
            get { return _itemCode; }
            set { _itemCode = value; }
        }

        public double Sum
        {
            get { return _sum; }
            set { _sum = value; }
        }
    }
}
