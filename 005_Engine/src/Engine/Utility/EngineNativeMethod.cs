using System;
using System.IO;

namespace Engine.Utility
{
    /// <summary>
    /// Reads files where the platform keeps them; a "file://" url is read as its path.
    /// </summary>
    public class EngineNativeMethod
    {
        /// <summary>
        /// 0 for a missing file.
        /// </summary>
        public static int GetPlatformFileLength(string strFileName)
        {
            string strPath = LocalPath(strFileName);
            if (!File.Exists(strPath))
                return 0;
            return (int)new FileInfo(strPath).Length;
        }

        /// <summary>
        /// Reads up to nSize bytes from nStart into buff and returns how many were read.
        /// </summary>
        public static int GetPlatformFileBuff(string strFileName, ref byte[] buff, int nStart, int nSize)
        {
            string strPath = LocalPath(strFileName);
            if (!File.Exists(strPath) || buff == null)
                return 0;
            using (FileStream fs = new FileStream(strPath, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                if (nStart >= fs.Length)
                    return 0;
                fs.Position = nStart;
                int nRead = 0;
                int nWant = Math.Min(nSize, buff.Length);
                while (nRead < nWant)
                {
                    int n = fs.Read(buff, nRead, nWant - nRead);
                    if (n <= 0)
                        break;
                    nRead += n;
                }
                return nRead;
            }
        }

        static string LocalPath(string strFileName)
        {
            if (strFileName == null)
                return "";
            return strFileName.StartsWith("file://", StringComparison.OrdinalIgnoreCase) ? strFileName.Substring(7) : strFileName;
        }
    }
}
