/*
 * Shared helpers: a lazily filled lookup of service-type and service-level codes, MessageBox
 * wrappers with fixed buttons and icons, builders for XML file paths, an in-place row sort for
 * two-dimensional object arrays, and string encryption with DES. The lookup lives on the
 * Common.Instance object. The DES key is static state shared by every caller, and the other
 * helpers are independent static methods.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using ApplyBook.Core;

namespace ApplyBook.Core
{
    public class Common
    {
        /// <summary>
        /// The single object through which DICField is reached; the field is public and writable.
        /// </summary>
        public static Common Instance = new Common();

        public const string SERVICE_TYPE = "申请类型";
        public const string SERVICE_LEVEL = "申请级别";
        /// <summary>
        /// The outer key is SERVICE_TYPE or SERVICE_LEVEL, and each inner dictionary maps a display
        /// label to a code.
        /// </summary>
        private Dictionary<string, Dictionary<string, object>> dic = new Dictionary<string, Dictionary<string, object>>();
        public Dictionary<string, Dictionary<string, object>> DICField
        {
            get
            {
                // Each group is added on the first read only when its key is absent, so later
                // reads return the same dictionaries and never add duplicates.
                if (null != dic)
                {
                    if (!dic.ContainsKey(SERVICE_TYPE))
                    {
                        Dictionary<string, object> serviceType = new Dictionary<string, object>();
                        // Labels map to two-letter codes; for example, SERVICE_TYPE then "风险评估类"
                        // gives "RA".
                        serviceType.Add("安全工程类", "SE");
                        serviceType.Add("灾难恢复类", "DR");
                        serviceType.Add("安全开发类", "OM");
                        serviceType.Add("风险评估类", "RA");
                        dic.Add(SERVICE_TYPE, serviceType);
                    }
                    if (!dic.ContainsKey(SERVICE_LEVEL))
                    {
                        Dictionary<string, object> serviceLevel = new Dictionary<string, object>();
                        // Level labels map to the digit strings "1" to "3", stored as object, so
                        // callers must cast them.
                        serviceLevel.Add("一级", "1");
                        serviceLevel.Add("二级", "2");
                        serviceLevel.Add("三级", "3");
                        dic.Add(SERVICE_LEVEL, serviceLevel);
                    }
                }
                return dic;
            }
        }


        #region MessageBox静态操作
        /// <summary>
        /// 提示框弹出[无图片/需关闭/需操作]
        /// </summary>
        /// <param name="message"></param>
        /// <param name="title"></param>
        public static void MessageShowOk(string message, string title)
        {
            // Asterisk shows the information icon with a single OK button.
            MessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        /// <summary>
        /// 提示框弹出[无图片/需关闭/无其他操作]
        /// </summary>
        /// <param name="message"></param>
        public static void MessageShowOk(string message)
        {
            // Same as the two-argument overload, with the fixed title "提示信息".
            MessageBox.Show(message, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        /// <summary>
        /// 提示框弹出[错误图片/需关闭/需操作]
        /// </summary>
        /// <param name="message"></param>
        /// <param name="title"></param>
        public static void MessageShowError(string message, string title)
        {
            // Hand shows the error icon.
            MessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
        /// <summary>
        /// 提示框弹出[错误图片/需关闭/无其他操作]
        /// </summary>
        /// <param name="message"></param>
        public static void MessageShowError(string message)
        {
            MessageBox.Show(message, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
        /// <summary>
        /// 提示框弹出[必填/需关闭/需操作]
        /// </summary>
        /// <param name="message"></param>
        /// <param name="title"></param>
        public static void MeesageShowRequired(string message, string title)
        {
            // Exclamation shows the warning icon, used for missing required input.
            MessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        /// <summary>
        /// 提示框弹出[必填/需关闭/无其他操作]
        /// </summary>
        /// <param name="message"></param>
        public static void MeesageShowRequired(string message)
        {
            MessageBox.Show(message, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        /// <summary>
        /// 提示框弹出[确认（bool）/需操作]
        /// </summary>
        /// <param name="message"></param>
        /// <param name="title"></param>
        public static bool MessageShowConfirm(string message, string title)
        {
            // Returns true only when the user picks Yes.
            return (MessageBox.Show(message, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes);
        }
        /// <summary>
        /// 提示框弹出[确认（bool）/无其他操作]
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        public static bool MessageShowConfirm(string message)
        {
            return (MessageBox.Show(message, "提示信息", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes);
        }
        #endregion

        /// <summary>
        /// 获取文档保待路径
        /// </summary>
        /// <param name="xmlFileName"></param>
        /// <returns></returns>
        public static string GetUnitInfoSavePath(string xmlFileName)
        {
            // No separator is inserted, so AppConfig.CompanInfoPath must end with one; the name
            // "unit1" yields CompanInfoPath followed by "unit1.xml".
            return AppConfig.CompanInfoPath + xmlFileName + ".xml";
        }
        /// <summary>
        /// 获取config/子目录
        /// </summary>
        /// <param name="xmlFileName"></param>
        /// <returns></returns>
        public static string GetConfigFilePath(string xmlFileName)
        {
            // Builds StartupPath\ConfigFileDir\name.xml with backslash separators; "settings"
            // becomes StartupPath\ConfigFileDir\settings.xml.
            return Application.StartupPath + @"\" + AppConfig.ConfigFileDir + @"\" + xmlFileName + ".xml";
        }

        /// <summary>
        /// Sorts the rows of an object[,] in place, comparing rows on a list of column indexes.
        /// </summary>
        public class Order
        {
            /// <summary> 
            /// 二维数组的值排序 
            /// </summary> 
            /// <param name="values"> 需要排序的二维数组 </param> 
            /// <param name="orderColumnsIndexs"> 需要排序的列索引集 </param> 
            /// <param name="type"> 排序的方式： 1从大到小，other;从小到大 </param> 
            /// <returns> 排序好的二维数组 </returns> 
            public static object[,] Orderby(object[,] values, int[] orderColumnsIndexs, int type)
            {
                //缓存第行的数据 
                object[] temp = new object[values.GetLength(1)];
                //逐行与后面的行比较，将满足排序条件的行交换到前面。 
                int cresult;//这个是存储比较的结果 
                // Exchange sort: each row i is compared with every later row j and swapped
                // whenever j should come first. Example with column 0 and type 1 on rows 3,1,3:
                // pass 0 keeps row 0 (1 < 3, then 3 = 3), and pass 1 swaps rows 1 and 2, giving
                // 3,3,1.
                for (int i = 0; i < values.GetLength(0); i++)
                {
                    for (int j = i + 1; j < values.GetLength(0); j++)
                    {
                        // type 1 sorts in descending order, and every other value sorts in
                        // ascending order.
                        if (type.Equals(1))
                        {
                            for (int k = 0; k < orderColumnsIndexs.Length; k++)
                            {
                                // Comparer.Default needs both values to be comparable with each
                                // other or it throws ArgumentException; null orders before any
                                // non-null value.
                                cresult = System.Collections.Comparer.Default.Compare(GetRowByID(values, j).GetValue(orderColumnsIndexs[k]), GetRowByID(values, i).GetValue(orderColumnsIndexs[k]));
                                if (cresult > 0)//若j行第K归索引的列数据比i行的大，则交换i,j行的位置 
                                {
                                    // 将较大行，移往到索引i 
                                    temp = GetRowByID(values, i);
                                    // Array.Copy treats the 2-D array as one flat row-major
                                    // sequence, so row j (offset j * columns) overwrites row i.
                                    // temp was saved first so that it can go to row j.
                                    System.Array.Copy(values, j * values.GetLength(1), values, i * values.GetLength(1), values.GetLength(1));
                                    // 将较小的行，移到索引j 
                                    CopyToRow(values, j, temp);
                                }
                                // The first column that differs decides the pair. Equal values
                                // fall through to the next listed column, and rows that are equal
                                // on every listed column stay where they are.
                                if (!cresult.Equals(0)) //如果这两行的第K个索引的列数据不相等，则中止循环。判定大小完成。 
                                {
                                    break;
                                }
                            }
                        }
                        else
                        {
                            for (int k = 0; k < orderColumnsIndexs.Length; k++)
                            {
                                cresult = System.Collections.Comparer.Default.Compare(GetRowByID(values, j).GetValue(orderColumnsIndexs[k]), GetRowByID(values, i).GetValue(orderColumnsIndexs[k]));
                                // Mirror of the descending branch, with the comparison reversed.
                                if (cresult < 0)//若j行第K归索引的列数据比i行的小，则交换i,j行的位置 
                                {
                                    // 将较小行，移往到索引i 
                                    temp = GetRowByID(values, i);
                                    System.Array.Copy(values, j * values.GetLength(1), values, i * values.GetLength(1), values.GetLength(1));
                                    // 将较大的行，移到索引j 
                                    CopyToRow(values, j, temp);
                                }
                                if (!cresult.Equals(0))//如果这两行的第K个索引的列数据不相等，则中止循环。判定大小完成。
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
                // Returns the same array it sorted, not a copy.
                return values;
            }
            /// <summary> 
            /// 获得二维数组某一行的数据，由0开始。 
            /// </summary> 
            /// <param name="values"> 二维数组 </param> 
            /// <param name="rowID"> 行索引 </param> 
            /// <returns></returns> 
            private static object[] GetRowByID(object[,] values, int rowID)
            {
                // Only the upper bound is checked; a negative rowID fails in the indexer with
                // IndexOutOfRangeException.
                if (rowID > values.GetLength(0) - 1) throw new Exception("rowID超出最大的行索引号!");
                // A fresh array is returned, which lets Orderby keep row i in temp while that row
                // is overwritten.
                object[] row = new object[values.GetLength(1)];
                for (int i = 0; i < values.GetLength(1); i++)
                {
                    row[i] = values[rowID, i];
                }
                return row;
            }
            /// <summary> 
            /// 拷贝数据到二维数组某行。 
            /// </summary> 
            /// <param name="values"> 二维数组 </param> 
            /// <param name="rowID"> 二维数组的行索引 </param> 
            /// <param name="row"> 要拷贝的数据 </param> 
            private static void CopyToRow(object[,] values, int rowID, object[] row)
            {
                if (rowID > values.GetLength(0) - 1) throw new Exception("rowID超出最大的行索引号!");
                // A shorter row is allowed and overwrites only the leading columns.
                if (row.Length > values.GetLength(1)) throw new Exception("row行数据列数超过二维数组的列数!");
                int i = 0;
                while (i < row.Length)
                {
                    values[rowID, i] = row[i];
                    i++;
                }
            }
        }

        /// <summary>
        /// DES加密解密
        /// </summary>
        public sealed class DESEncrypt
        {
            /// <summary>
            /// All members are static, and the private constructor prevents instances.
            /// </summary>
            private DESEncrypt() { }
            /// <summary>
            /// Shared by every caller, and only its first 8 characters are used.
            /// </summary>
            private static string key = "YOUR_DES_KEY_HERE";

            /// <summary>
            /// 获取或设置加密用的密钥，至少8位。
            /// </summary>
            public static string Key
            {
                get { return key; }
                // Setting Key changes encryption and decryption for every later call, so strings
                // encrypted under the old key no longer decrypt.
                set { key = value; }
            }
            /// <summary>
            /// DES加密算法
            /// </summary>
            /// <param name="encryptString">待加密的字符串</param>
            /// <returns>加密后的字符串</returns>
            public static string DesEncrypt(string encryptString)
            {

                // The first 8 characters become the 8-byte DES key. A key shorter than 8
                // characters makes Substring throw, and non-ASCII characters give more than 8
                // UTF-8 bytes, which DES rejects.
                byte[] rgbKey = Encoding.UTF8.GetBytes(key.Substring(0, 8));
                byte[] rgbIV = rgbKey;
                byte[] inputByteArray = Encoding.UTF8.GetBytes(encryptString); //把字符串放到byte数组中
                //Cryptography可以实现这几种加密算法,其中最常用的是对称算法类,它可以实现DES,RC2,Rijndael三种加密算法
                DESCryptoServiceProvider dCSP = new DESCryptoServiceProvider(); //实例化数据加密标准
                MemoryStream mStream = new MemoryStream(); //实例化内存流
                //将数据流链接到加密转换的流
                CryptoStream cStream = new CryptoStream(mStream, dCSP.CreateEncryptor(rgbKey, rgbIV), CryptoStreamMode.Write);
                //将加密后的数据写入内存
                cStream.Write(inputByteArray, 0, inputByteArray.Length);
                // FlushFinalBlock writes the padded last block; without it, mStream would lack the
                // final 8-byte block.
                cStream.FlushFinalBlock();
                // The ciphertext length is a multiple of 8, so 5 input bytes give 8 cipher bytes
                // and a 12-character Base64 string.
                return Convert.ToBase64String(mStream.ToArray());
            }
            /// <summary>
            /// DES解密字符串
            /// </summary>
            /// <param name="decryptString">待解密的字符串</param>
            /// <returns>解密后的字符串</returns>
            public static string DesDecrypt(string decryptString)
            {
                byte[] rgbKey = Encoding.UTF8.GetBytes(key.Substring(0, 8));

                byte[] rgbIV = rgbKey;
                // Throws FormatException when the input is not valid Base64.
                byte[] inputByteArray = Convert.FromBase64String(decryptString);
                DESCryptoServiceProvider DCSP = new DESCryptoServiceProvider();
                MemoryStream mStream = new MemoryStream();
                //将数据流链接到解密转换的流
                CryptoStream cStream = new CryptoStream(mStream, DCSP.CreateDecryptor(rgbKey, rgbIV), CryptoStreamMode.Write);
                //将解密后的数据写入内存
                cStream.Write(inputByteArray, 0, inputByteArray.Length);
                cStream.FlushFinalBlock();
                // The decrypted bytes are read as UTF-8, matching DesEncrypt.
                return Encoding.UTF8.GetString(mStream.ToArray());
            }
        }
    }
}
