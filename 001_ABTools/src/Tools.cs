/*
 * Writes byte data as UTF-8 text under the persistent data folder, builds platform-specific URL
 * strings for the persistent and streaming asset folders, and hashes files with MD5 to compare
 * them. Both comparison methods call the hash method on each path and treat a missing current file
 * as a mismatch. Every method is static, and they share no state.
 */
using UnityEngine;
using System.IO;
using System.Text;
using System.Security.Cryptography;

namespace AB_Tools
{
    public class Tools
    {
        public static void SaveFileToPersistentDataPath(byte[] bytes, string localPath)
        {
            // localPath is appended after a slash, so "saves/a.txt" becomes persistentDataPath +
            // "/saves/a.txt". Its parent directory is created first so the writer can open the
            // file.
            string sPath = Application.persistentDataPath + "/" + localPath;
            string sDir = Path.GetDirectoryName(sPath);

            if (!Directory.Exists(sDir))
            {
                Directory.CreateDirectory(sDir);
            }

            try
            {
                TextWriter textWriter = new StreamWriter(sPath);
                if (textWriter == null)
                {
                    Debug.LogError("Cannot write to " + sDir);
                    return;
                }

                // The bytes are decoded as UTF-8 and written as a string, so the file holds text
                // rather than the raw bytes. Byte sequences that aren't valid UTF-8 are replaced
                // during decoding.
                string chapterlevelData = Encoding.UTF8.GetString(bytes);

                textWriter.Write(chapterlevelData);
                textWriter.Flush();
                textWriter.Close();
            }
            catch (UnityEngine.ExitGUIException exitGUIException)
            {
                UnityEngine.Debug.Log(exitGUIException);
            }
        }

        public static string GetPersistentDataPath(string relativePath)
        {
            string filePath = "";
            // Each platform gets its own file scheme prefix, and a platform not listed here
            // returns an empty string.
            if (Application.platform == RuntimePlatform.Android)
            {
                filePath = string.Format("file://{0}/{1}", Application.persistentDataPath, relativePath);
            }
            else if (Application.platform == RuntimePlatform.WindowsEditor)
            {
                filePath = string.Format("file:///{0}/{1}", Application.persistentDataPath, relativePath);
            }
            else if (Application.platform == RuntimePlatform.OSXEditor || Application.platform == RuntimePlatform.OSXPlayer)
            {
                filePath = string.Format("file:{0}/{1}", Application.persistentDataPath, relativePath);
            }
            else if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                filePath = string.Format("file:{0}/{1}", Application.persistentDataPath, relativePath);
            }
            else if (Application.platform == RuntimePlatform.WindowsPlayer)
            {
                filePath = string.Format("file:///{0}/{1}", Application.persistentDataPath, relativePath);
            }
            return filePath;
        }

        public static string GetStreamingAssetPath(string tmpPath)
        {
            string filePath = "";
            // Only the four listed platforms get a path. iOS gets the bare folder path with no
            // scheme, and any other platform gets an empty string.
            if (Application.platform == RuntimePlatform.Android)
            {
                filePath = "jar:file://" + Application.streamingAssetsPath + "/" + tmpPath;
            }
            else if (Application.platform == RuntimePlatform.OSXEditor)
            {
                filePath = "file://" + Application.streamingAssetsPath + "/" + tmpPath;
            }
            else if (Application.platform == RuntimePlatform.WindowsEditor)
            {
                filePath = "file://" + Application.streamingAssetsPath + "/" + tmpPath;
            }
            else if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                filePath = Application.streamingAssetsPath + "/" + tmpPath;
            }
            return filePath;
        }

        public static string GenerateFileMD5Upper(string url)
        {
            // A missing file yields an empty string, which the comparison methods read as no
            // match.
            if (!System.IO.File.Exists(url))
            {
                return string.Empty;
            }
            byte[] info = File.ReadAllBytes(url);
            if (info == null)
            {
                return string.Empty;
            }

            MD5 md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
            byte[] result = md5.ComputeHash(info);
            return byteArrayToString(result);
        }

        private static string byteArrayToString(byte[] arrInput)
        {
            int i;
            StringBuilder sOutput = new StringBuilder(arrInput.Length);
            for (i = 0; i < arrInput.Length; i++)
            {
                // Each byte becomes two hex digits, so a 16-byte MD5 hash gives 32 characters. The
                // final ToLower makes the result lowercase, so byte 0xAB ends up as "ab".
                sOutput.Append(arrInput[i].ToString("X2"));
            }
            return sOutput.ToString().ToLower();
        }

        public static bool ComparisionFileMD5(string curFilePath, string tarFilePath)
        {
            string curMD5 = Tools.GenerateFileMD5Upper(curFilePath);
            string tarMD5 = Tools.GenerateFileMD5Upper(tarFilePath);

            // Only the current hash is checked for empty. If the target file is missing, its empty
            // hash can't equal a non-empty current hash, so the result is false either way.
            if (string.IsNullOrEmpty(curMD5))
            {
                return false;
            }

            return curMD5 == tarMD5;
        }

        public static bool ComparisionFileMD5(string curFilePath, string tarFilePath, out string curMD5)
        {
            // curMD5 is handed back even when the method returns false. Callers get the current
            // file's hash, or an empty string if that file is missing.
            curMD5 = Tools.GenerateFileMD5Upper(curFilePath);
            string tarMD5 = Tools.GenerateFileMD5Upper(tarFilePath);

            if (string.IsNullOrEmpty(curMD5))
            {
                return false;
            }

            return curMD5 == tarMD5;
        }
    }
}
