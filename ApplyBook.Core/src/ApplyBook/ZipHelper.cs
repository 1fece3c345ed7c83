/*
 * Packs the files of one folder into a zip, encrypts it with a fresh random AES key and IV, and
 * appends a trailer that holds that key and IV encrypted with RSA. It also reverses the process.
 * FilesToZip runs Compress into a "~"-prefixed temporary file, then AESEncryptor into the target,
 * then writes the trailer: the bytes 'v','1' and two 512-byte slots. ZipToFiles looks for that
 * marker 1026 bytes from the end. Marked files go through cryptZipToFiles (RSA unwrap, truncate,
 * AES decrypt, unzip) and unmarked ones go straight to UnCompress. The two RSA key strings are the
 * only shared state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ICSharpCode;
using ICSharpCode.SharpZipLib.Zip;
using System.Security.Cryptography;
using ApplyBook.Core.Control;
using System.Windows.Forms;

namespace ApplyBook
{
    public class ZipHelper
    {
        /// <summary>
        /// RSA public key in the XML form read by FromXmlString; RSAEncrypt uses it to wrap the
        /// per-archive AES key and IV.
        /// </summary>
        private static string publicKey = "<RSAKeyValue>" +
                                "<Modulus>ukhU0IWdASM6QdH+VQm4rY6evCEBdLwYElest52gmaIyf7tG0dqVvrUMVPqqXlz/9R7GVbxVm5UoP5xlzONNkQ==</Modulus>" +
                                "<Exponent>AQAB</Exponent>" +
                                "</RSAKeyValue>";// 公钥

        /// <summary>
        /// Loaded by RSADecrypt to recover the AES key and IV from an archive's trailer.
        /// </summary>
        private static string privateKey = "";

        #region 压缩
        /// <summary>
        /// Only files directly inside sfilespath are packed, flat, under their file names, and
        /// compressionLevel is handed to ZipOutputStream.SetLevel. The encrypted result is written
        /// to efilespath.
        /// </summary>
        public static void FilesToZip(string sfilespath, string efilespath, int compressionLevel)
        {
            //压缩文件
            string[] filenames = Directory.GetFiles(sfilespath);
            List<FileInfo> fis = new List<FileInfo>();
            foreach (string s in filenames)
            {
                FileInfo f = new FileInfo(s);
                fis.Add(f);
            }

            string tmpPath = efilespath.Replace('/', '\\');
            // The temporary name puts "~" before the file name in the same folder, so
            // "C:/out/a.zip" becomes "C:\out\~a.zip". With no separator, LastIndexOf gives -1 and
            // "a.zip" becomes "~a.zip" in the current directory.
            tmpPath = tmpPath.Substring(0, (tmpPath.LastIndexOf('\\') + 1)) + "~" + tmpPath.Substring(tmpPath.LastIndexOf('\\') + 1);
            // 压缩文件地址+压缩文件
            try
            {
                using (FileStream fs = File.Create(tmpPath))
                {
                    Compress(fis, fs, compressionLevel);
                }
            }
            catch
            {
                //压缩失败时删除无加密文件
                File.Delete(tmpPath);
                // Rethrowing keeps the original exception for the caller, and efilespath has not
                // been touched yet.
                throw;
            }
            //随机生成加解密密钥
            byte[] Key = new byte[32];
            // A 32-byte key selects AES-256, and the IV must match the 16-byte AES block size.
            byte[] IV = new byte[16];
            RandomNumberGenerator RandKey = RandomNumberGenerator.Create();
            RandKey.GetBytes(Key);
            RandKey.GetBytes(IV);
            //AES加密压缩包
            AESEncryptor(tmpPath, Key, IV, efilespath);
            //删除无加密文件
            File.Delete(tmpPath);
            //RSA加密KeyIV
            byte[] encryptedKey = null;
            byte[] encryptedIV = null;
            // fOAEP false means PKCS#1 v1.5 padding. Each ciphertext is as long as the RSA modulus
            // and must fit the 512-byte slot below, or CopyTo throws.
            RSAEncrypt(Key, out encryptedKey);
            RSAEncrypt(IV, out encryptedIV);
            //写加密KeyIV
            using (FileStream fsFormatter = File.OpenWrite(efilespath))
            {
                // At this point the file holds only AES ciphertext, and the trailer is appended
                // after its current end.
                long idx = fsFormatter.Length;
                // Extending by 2 + 1024 reserves the marker plus two 512-byte slots, exactly the
                // 1026 bytes that ZipToFiles and cryptZipToFiles measure back from the end.
                fsFormatter.SetLength(fsFormatter.Length + 2 + 1024);
                fsFormatter.Position = idx;

                fsFormatter.WriteByte(Convert.ToByte('v'));
                fsFormatter.WriteByte(Convert.ToByte('1'));

                byte[] bs = new byte[512];
                // Each RSA block is right-aligned in its slot behind zero bytes, so an N-byte
                // block starts at offset 512 - N. cryptZipToFiles strips those zeros again.
                encryptedKey.CopyTo(bs, bs.Length - encryptedKey.Length);
                fsFormatter.Write(bs, 0, bs.Length);
                bs = new byte[512];
                encryptedIV.CopyTo(bs, bs.Length - encryptedIV.Length);
                fsFormatter.Write(bs, 0, bs.Length);

                fsFormatter.Flush();
                fsFormatter.Close();
            }
        }
        #endregion

        #region 解压
        /// <summary>
        /// Extracts sfilespath into the folder efilespath and picks the encrypted or the plain
        /// route from the two-byte marker.
        /// </summary>
        public static void ZipToFiles(string sfilespath, string efilespath)
        {
            int lastByteI = 0;
            int lastByte = 0;
            using (FileStream fsFormatter = new FileStream(sfilespath, FileMode.Open))
            {
                //短于加密尾部的文件不是加密压缩包
                if (fsFormatter.Length >= 2 + 1024)
                {
                    // The marker sits 1026 bytes before the end, directly after the AES
                    // ciphertext.
                    fsFormatter.Position = fsFormatter.Length - 2 - 1024;

                    lastByteI = fsFormatter.ReadByte();
                    lastByte = fsFormatter.ReadByte();
                }
            }

            // Files shorter than the trailer leave both values at 0, which never match 'v' and
            // '1', so they are opened as ordinary zips.
            if (Convert.ToChar(lastByteI) == 'v' && Convert.ToChar(lastByte) == '1')
            {
                cryptZipToFiles(sfilespath, efilespath);
            }
            else
            {
                //非加密压缩包解压
                using (FileStream fs = new FileStream(sfilespath, FileMode.Open))
                {
                    UnCompress(fs, efilespath);
                }
            }
        }

        /// <summary>
        /// Expects the trailer written by FilesToZip. The source file is never modified; the work
        /// happens on a copy and a decrypted temporary file placed beside it.
        /// </summary>
        private static void cryptZipToFiles(string sfilespath, string efilespath)
        {

            byte[] Key = null;//解密key
            byte[] IV = null;//解密iv
            byte[] encryptedKey = new byte[512];
            byte[] encryptedIV = new byte[512];
            using (FileStream fsFormatter = new FileStream(sfilespath, FileMode.Open))
            {
                // The last 1024 bytes are the two RSA slots; ZipToFiles has already checked the
                // marker in front of them.
                fsFormatter.Position = fsFormatter.Length - 1024;

                fsFormatter.Read(encryptedKey, 0, 512);
                fsFormatter.Read(encryptedIV, 0, 512);
            }
            int lenIndex = 0;
            // Strips the leading zero padding added when the trailer was written, which restores
            // the RSA block to its own length.
            while (encryptedKey[lenIndex] == 0 && lenIndex < encryptedKey.Length)
                lenIndex++;
            byte[] lenTmp = new byte[encryptedKey.Length - lenIndex];
            Array.Copy(encryptedKey, lenIndex, lenTmp, 0, lenTmp.Length);
            encryptedKey = lenTmp;

            lenIndex = 0;
            while (encryptedIV[lenIndex] == 0 && lenIndex < encryptedIV.Length)
                lenIndex++;
            lenTmp = new byte[encryptedIV.Length - lenIndex];
            Array.Copy(encryptedIV, lenIndex, lenTmp, 0, lenTmp.Length);
            encryptedIV = lenTmp;

            RSADecrypt(encryptedKey, out Key);
            RSADecrypt(encryptedIV, out IV);

            // The millisecond suffix (0 to 999) only varies the copy's name, and File.Copy throws
            // if that name already exists.
            string filecopypath = sfilespath + "." + DateTime.Now.Millisecond + ".clearZero";

            File.Copy(sfilespath, filecopypath);

            //删除解密头文件
            using (FileStream fsFormatter = new FileStream(filecopypath, FileMode.Open))
            {
                // Dropping the 1026 trailer bytes leaves exactly the AES ciphertext, whose final
                // padded block must be intact for decryption to succeed.
                fsFormatter.SetLength(fsFormatter.Length - 2 - 1024);
            }
            string decryptorZipFile = sfilespath + ".Decryptor";
            // FileMode.Create inside AESDecryptor creates decryptorZipFile or overwrites it.
            AESDecryptor(filecopypath, Key, IV, decryptorZipFile);

            using (FileStream fs = new FileStream(decryptorZipFile, FileMode.Open))
            {
                UnCompress(fs, efilespath);
            }
            //删除解密过程中的文件
            File.Delete(filecopypath);
            // Both intermediate files are removed only after extraction returns normally.
            File.Delete(decryptorZipFile);
        }
        #endregion

        #region RSA加解密
        /// <summary>
        /// Builds a new provider on each call and loads the public key, so this call can only
        /// encrypt.
        /// </summary>
        private static void RSAEncrypt(byte[] bs, out byte[] encryptbs)
        {
            RSACryptoServiceProvider rsa = new RSACryptoServiceProvider();
            rsa.FromXmlString(publicKey);
            encryptbs = rsa.Encrypt(bs, false);
        }

        /// <summary>
        /// Undoes RSAEncrypt with the same PKCS#1 v1.5 padding; the XML it loads must carry the
        /// private parameters that match publicKey.
        /// </summary>
        private static void RSADecrypt(byte[] encryptbs, out byte[] bs)
        {
            RSACryptoServiceProvider rsa = new RSACryptoServiceProvider();
            rsa.FromXmlString(privateKey);
            bs = rsa.Decrypt(encryptbs, false);
        }
        #endregion

        #region 文件AES加密解密
        /// <summary>
        /// Streams the decrypted contents of sfilespath into decrypath in 4096-byte chunks, using
        /// the default AesManaged mode and padding, which must match AESEncryptor.
        /// </summary>
        private static void AESDecryptor(string sfilespath, byte[] Key, byte[] IV, string decrypath)
        {
            using (AesManaged aesManaged = new AesManaged())
            {
                aesManaged.Key = Key;
                aesManaged.IV = IV;
                ICryptoTransform transform = aesManaged.CreateDecryptor(aesManaged.Key, aesManaged.IV);//解密AES

                using (FileStream fr = File.OpenRead(sfilespath))
                {
                    using (CryptoStream csDecrypt = new CryptoStream(fr, transform, System.Security.Cryptography.CryptoStreamMode.Read))
                    {
                        using (FileStream fw = new FileStream(decrypath, FileMode.Create))
                        {
                            //写入到解密文件中
                            byte[] buffer = new byte[4096];
                            int offset = 0;
                            int count = 1;
                            // CryptoStream.Read returns 0 only at the end of the data; that last
                            // pass writes zero bytes.
                            while (count != 0) { count = csDecrypt.Read(buffer, offset, 4096); fw.Write(buffer, 0, count); }
                            fw.Flush();
                        }

                        csDecrypt.Close();
                    }
                }
            }

        }

        /// <summary>
        /// Reads the plain file efilespath in 4096-byte chunks and writes the AES ciphertext to
        /// cryptorFile.
        /// </summary>
        private static void AESEncryptor(string efilespath, byte[] Key, byte[] IV, string cryptorFile)
        {
            using (AesManaged aesManaged = new AesManaged())
            {
                aesManaged.Key = Key;
                aesManaged.IV = IV;
                ICryptoTransform transform = aesManaged.CreateEncryptor(aesManaged.Key, aesManaged.IV);

                using (FileStream fr = File.OpenRead(efilespath))
                {
                    using (FileStream fw = File.Create(cryptorFile))
                    {
                        // Disposing this CryptoStream before fw closes writes the final padded
                        // block. Flush alone does not emit that block.
                        using (CryptoStream csEncrypt = new CryptoStream(fw, transform, System.Security.Cryptography.CryptoStreamMode.Write))
                        {
                            //写入到加密文件中
                            byte[] buffer = new byte[4096];
                            int offset = 0;
                            int count = 1;
                            // With the default PKCS7 padding, the ciphertext grows to the next
                            // multiple of 16 above the input length, so 100 bytes become 112 and
                            // 96 bytes also become 112.
                            while (count != 0) { count = fr.Read(buffer, offset, 4096); csEncrypt.Write(buffer, 0, count); }
                            csEncrypt.Flush();
                        }
                    }
                }
            }
        }
        #endregion
        #region Internal Zip/UnZip
        /// <summary>
        /// Zip压缩
        /// </summary>
        /// <param name="fileNames"></param>
        /// <param name="outStream"></param>
        /// <param name="compressionLevel"></param>
        static void Compress(List<FileInfo> fileNames, Stream outStream, int compressionLevel)
        {
            // The finally block finishes the zip's central directory and closes the stream even
            // when reading a file fails.
            ZipOutputStream zipOutStream = new ZipOutputStream(outStream);
            try
            {
                zipOutStream.SetLevel(compressionLevel);
                foreach (FileInfo fileName in fileNames)
                {
                    FileStream fileStream = fileName.OpenRead();
                    byte[] buffer = new byte[2048];
                    int size = 2048;
                    ZipEntry entry = new ZipEntry(Path.GetFileName(fileName.Name));
                    // Whichever of CreationTime and LastWriteTime is earlier becomes the entry's
                    // timestamp.
                    entry.DateTime = fileName.CreationTime > fileName.LastWriteTime ? fileName.LastWriteTime : fileName.CreationTime;
                    zipOutStream.PutNextEntry(entry);
                    while (true)
                    {
                        // size doubles as the request length, so after a short read the later
                        // reads ask for at most that many bytes; the loop ends when Read returns
                        // 0.
                        size = fileStream.Read(buffer, 0, size);
                        if (size <= 0)
                            break;
                        zipOutStream.Write(buffer, 0, size);
                    }
                    fileStream.Close();
                }
            }
            catch (Exception e)
            {
                // The exception is logged and rethrown, so FilesToZip still deletes its temporary
                // file.
                Console.WriteLine(e.ToString());
                throw;
            }

            finally
            {
                zipOutStream.Finish();
                zipOutStream.Close();
            }
        }
        /// <summary>
        /// Zip解压
        /// </summary>
        /// <param name="fsStream"></param>
        /// <param name="destPath"></param>
        public static void UnCompress(Stream fsStream, string destPath)
        {
            // Entry paths are built by plain concatenation of destPath and entry.Name, with no
            // separator inserted.
            if (!Directory.Exists(destPath))
                Directory.CreateDirectory(destPath);
            byte[] buffer = new byte[2048];
            int size = 2048;
            ZipEntry entry = null;
            using (ZipInputStream s = new ZipInputStream(fsStream))
            {
                while ((entry = s.GetNextEntry()) != null)
                {

                    // Entries whose full path falls outside destPath are skipped. With destPath
                    // "C:\out\", the entry "..\x.txt" resolves to "C:\x.txt" and is ignored.
                    // Without the trailing separator, even "a.txt" becomes "C:\outa.txt" and is
                    // skipped.
                    if (!IsUnderFolder(destPath, destPath + entry.Name))
                        continue;

                    if (entry.IsDirectory)
                    {
                        if (!Directory.Exists(destPath + entry.Name))
                            Directory.CreateDirectory(destPath + entry.Name);
                    }
                    else
                    {
                        if (entry.Name != string.Empty)
                        {
                            // File.Create overwrites an existing file. Parent folders come only
                            // from directory entries that appear earlier in the archive, so a file
                            // entry whose folder was not created first makes File.Create throw.
                            using (FileStream streamWriter = File.Create(destPath + entry.Name))
                            {
                                do
                                {
                                    // ZipInputStream.Read returns 0 at the end of the current
                                    // entry, not the end of the archive.
                                    size = s.Read(buffer, 0, buffer.Length);
                                    if (size > 0)
                                        streamWriter.Write(buffer, 0, size);
                                    else
                                        break;
                                } while (true);
                                streamWriter.Close();
                            }
                        }
                    }
                }
                s.Close();
            }
        }

        /// <summary>
        /// Compares fully resolved paths without regard to case. root is forced to end in a
        /// separator, so "C:\out2\a" does not count as inside "C:\out".
        /// </summary>
        private static bool IsUnderFolder(string folder, string path)
        {
            string root = Path.GetFullPath(folder);
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
                root += Path.DirectorySeparatorChar;
            return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }
        #endregion
    }
}
