/*
 * Saves and loads objects as XML with XmlSerializer, either at a given path or in the data folder
 * under a name taken from the type. Both directions catch every exception and write it to the
 * console. Failure is reported only as false or null, so callers see success or not but no reason.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace ApplyBook.Core
{
    /// <summary>
    /// XML文件的保存与读取
    /// </summary>
    public class XmlHelper
    {
        public static readonly XmlHelper Instance = new XmlHelper();

        private XmlHelper() { }

        /// <summary>
        /// 保存到资料目录，文件名为类型名（List&lt;T&gt;为T的类型名）
        /// </summary>
        public bool SaveXMLInfo(object obj)
        {
            // The file name comes from the runtime type, so a List<Project> is stored under the
            // name Project.
            return SaveXMLInfo(Common.GetUnitInfoSavePath(GetXmlName(obj.GetType())), obj, obj.GetType());
        }

        /// <summary>
        /// 从资料目录读取，文件不存在或无法读取时为null
        /// </summary>
        public object GetXmlInfo(Type type)
        {
            return GetXmlInfo(Common.GetUnitInfoSavePath(GetXmlName(type)), type);
        }

        public bool SaveXMLInfo(string path, object obj, Type type)
        {
            try
            {
                // FileMode.Create replaces the contents of any existing file at the path.
                using (FileStream fs = new FileStream(path, FileMode.Create))
                {
                    new XmlSerializer(type).Serialize(fs, obj);
                }
                return true;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                return false;
            }
        }

        public object GetXmlInfo(string path, Type type)
        {
            // A missing file returns null without logging, the same result as a file that fails to
            // parse.
            if (!File.Exists(path)) return null;
            try
            {
                using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
                {
                    return new XmlSerializer(type).Deserialize(fs);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                return null;
            }
        }

        private static string GetXmlName(Type type)
        {
            // Only the first generic argument is used, so List<Project> gives Project.
            return type.IsGenericType ? type.GetGenericArguments()[0].Name : type.Name;
        }
    }
}
