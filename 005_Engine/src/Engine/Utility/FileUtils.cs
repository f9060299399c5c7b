/*
 * Central file and path helper for the engine, reached through a lazily created singleton. Reads
 * go through GetBinaryFileBuff, which looks in the local data folder first and falls back to the
 * packaged resource folder, using native length and read calls. The text, bundle and byte loaders
 * build on it after mapping names with PathManager. Asset bundles load either at once or
 * asynchronously, and the async callbacks run only when Update is called, which then unloads each
 * bundle. Other methods build URLs for the path types, and read, write, copy, list and delete
 * files and folders on disk.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System;
using System.Text;
using Engine;
using System.Security;
using System.Security.Cryptography;

namespace Engine.Utility
{
    public class FileUtils
    {
        private static FileUtils s_instance = null;
        /// <summary>
        /// Static, yet filled with a trailing slash by the instance constructor, so it stays empty
        /// until Instance() has run once.
        /// </summary>
        private static string ApplicationPersistentDataPath = "";
        private static string ApplicationTemporaryDataPath = "";
        /// <summary>
        /// Read once from PathManager in the constructor. Later changes to PathManager's value are
        /// not picked up here.
        /// </summary>
        private  string localFilePath;
        /// <summary>
        /// Root of the files packaged with the app, chosen per platform in the constructor.
        /// GetBinaryFileBuff and FullUrlFileName put it in front of file names.
        /// </summary>
        private  string ResPath;

        /// <summary>
        /// Creates the instance on the first call, with no locking. That first call runs the
        /// constructor, so PathManager must already be usable.
        /// </summary>
        public static FileUtils Instance()
        {
            if (s_instance == null) {
                s_instance = new FileUtils();
            }
            return s_instance;
        }

        /// <summary>
        /// FullPathFileName and FullUrlFileName have no case for UnityPath_Resources or
        /// StreamingAssets, so those values give an empty URL there.
        /// </summary>
        public enum UnityPathType
        {
            UnityPath_Resources = 0,
            UnityPath_PlatformAssets = 1,
            UnityPath_Data = 2,
            UnityPath_PersistentData = 3,
            UnityPath_TemporaryCache = 4,
            // A file under the packaged StreamingAssets folder itself (the UI's big images), not its platform folder.
            StreamingAssets = 5,
            // The app's own content: its platform assets (ClientGlobal's start files).
            APP_CONTENT_PATH = UnityPath_PlatformAssets,
        }

        /// <summary>
        /// Pairs a pending in-memory bundle load with its callback until Update finds the request
        /// done.
        /// </summary>
        private class PlatformAssetsUnity3DLoadData
        {
            public AssetBundleCreateRequest request;
            public PlatformAssetsUnity3DCallback callBack;
            public System.Object param;
            /// <param name="param"> 如调用了Destroy，那么param可能为null</param>
            public PlatformAssetsUnity3DLoadData(AssetBundleCreateRequest request, PlatformAssetsUnity3DCallback callBack, System.Object param)
            {
                this.request = request;
                this.callBack = callBack;
                this.param = param;
            }

            /// <summary>
            /// Unload(false) frees the bundle but keeps assets already loaded from it. Update calls
            /// this right after the callback, so a callback must load what it needs before
            /// returning.
            /// </summary>
            public void Destroy()
            {
                if (request != null)
                {
                    if (request.assetBundle != null)
                    {
                        request.assetBundle.Unload(false);                       
                    }
                    request = null;
                }
                callBack = null;
                param = null;
            }
        }

        public delegate void initCallBack();

        /// <summary>
        /// 栗子：LoadPlatformAssetsUnity3D("aaa", callbackXXXX, null)
        /// </summary>
        public delegate void PlatformAssetsUnity3DCallback(AssetBundle ab, System.Object param=null);
        /// <summary>
        /// Pending async loads. LoadPlatformAssetsUnity3D adds them and Update drains them.
        /// </summary>
        private List<PlatformAssetsUnity3DLoadData> unityLoadDataList = new List<PlatformAssetsUnity3DLoadData>();

        public FileUtils()
        {
            localFilePath = PathManager.Instance().localFilePath;
            // 設定存取強制更新檔的路徑
            if (Application.platform == RuntimePlatform.Android)
            {
                // On Android the data path is the package file, and the !/assets/ suffix points
                // inside it at the packaged assets.
                ResPath = Application.dataPath + "!/assets/";
            }
            else if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                ResPath = Application.dataPath + "/Raw/";
            }
            else if (Application.platform == RuntimePlatform.WebGLPlayer)
            {
                ResPath = Application.dataPath + "/StreamingAssets/";
            }
            else
            {
                ResPath = Application.dataPath + "/StreamingAssets/";
            }            
  
            ApplicationPersistentDataPath = Application.persistentDataPath + "/";            
            ApplicationTemporaryDataPath = Application.temporaryCachePath + "/";
        }

        public void Update()
        {
            if (unityLoadDataList.Count > 0)
            {
                for (int ii = 0; ii < unityLoadDataList.Count; ii++)
                {
                    var data = unityLoadDataList[ii];
                    // Each finished request runs its callback, is destroyed and removed. The index
                    // then steps back so the entry that moved into this slot is also checked.
                    // Requests still loading wait for a later call.
                    if (data.request.isDone)
                    {                        
                        unityLoadDataList[ii].callBack(unityLoadDataList[ii].request.assetBundle, unityLoadDataList[ii].param);
                        unityLoadDataList[ii].Destroy();
                        unityLoadDataList.RemoveAt(ii);
                        --ii;
                    }
                }
            }
        }
        /// <summary>
        /// Reads the whole file, or a slice of it, into a new buffer and returns the native read
        /// result. A return of 0 means no file was found.
        /// </summary>
        public int GetBinaryFileBuff(string strFileName, out byte[] buff, int nStartPos = 0, int nSize = 0, bool isEdtor = false)
        { 
            strFileName.Replace(localFilePath, "");
            string filePath;
            // With isEdtor the name is appended to dataPath with no separator added, so it should
            // start with a slash.
            if (isEdtor == true)
            {
                filePath = Application.dataPath + strFileName;
            }
            else {
                filePath = localFilePath + strFileName;
            }
                       
            int fileSize = EngineNativeMethod.GetPlatformFileLength(filePath);

            // A size of 0 counts as missing. An empty local file therefore also falls back to
            // ResPath, and an empty packaged file returns 0 with buff null.
            if (fileSize == 0) {
                filePath = ResPath + strFileName;
                fileSize = EngineNativeMethod.GetPlatformFileLength(filePath);
            }

            if (fileSize == 0)
            {
                buff = null;
                return 0;
            }
            
            // nSize 0 means the whole file: a 300-byte file gives a 300-byte buffer read from
            // nStartPos.
            if ((nSize == 0))
            {
                nSize = fileSize;
            }
            buff = new byte[nSize];
            return EngineNativeMethod.GetPlatformFileBuff(filePath, ref buff, nStartPos, nSize);            
        }

        /// <summary>
        /// Uses strFileName as given, with no folder prefix and no fallback folder, and logs an
        /// error when the file is missing or empty.
        /// </summary>
        public  int GetBinaryLuaFileBuff(string strFileName, out byte[] buff, int nStartPos = 0, int nSize = 0)
        {
            int fileSize = EngineNativeMethod.GetPlatformFileLength(strFileName);
            if (fileSize == 0)
            {

                fileSize = EngineNativeMethod.GetPlatformFileLength(strFileName);
            }

            if (fileSize == 0)
            {
                buff = null;
                DeBugLogger.LogError("读取文件失败：{0}不存在!", strFileName);
                return 0;
            }

            if ((nSize == 0))
            {
                nSize = fileSize;
            }
            buff = new byte[nSize];
            return EngineNativeMethod.GetPlatformFileBuff(strFileName, ref buff, nStartPos, nSize);
        }

        public int GetTextFileBuff(string strFileName, out string strBuff, bool isPlatformPath = true,bool isEdtor=false)
        {
            byte[] buff = null;
            // By default PathManager first maps the name to its platform-relative form.
            if (isPlatformPath == true) {
                strFileName = PathManager.Instance().GetRelativePlatformPath(strFileName);
            }
            int nLen = GetBinaryFileBuff(strFileName, out buff,0,0,isEdtor);
            if (nLen == 0)
            {
                buff = null;
                strBuff = "";
                return nLen;
            }
            // The return is a byte count, not a character count: a file holding one three-byte
            // UTF-8 character returns 3.
            strBuff = System.Text.Encoding.UTF8.GetString(buff);
            buff = null;
            return nLen;
        }

        /// <summary>
        /// 加载平台相对路径中的Unity3D文件
        /// </summary>
        /// <param name="imm">立即或在加载完文件完成后一帧才加载AssetBundle</param>
        /// <param name="callBack">如imm为true，就可传null</param>
        /// <param name="param">如imm为true，就传null</param>
        public AssetBundle LoadPlatformAssetsUnity3D(string url, bool Imm = true, PlatformAssetsUnity3DCallback callBack = null, System.Object param = null)
        {
            byte[] buff = null;
            int nLen = 0;
            string relativeName = PathManager.Instance().GetRelativePlatformPath(url);
            nLen = GetBinaryFileBuff(relativeName, out buff);
            if (nLen <= 0)
            {
                DeBugLogger.LogError("{0}LoadPlatformAssetsUnity3D not Find！", url + "url aa:" + relativeName);
                return null;
            }
            if (Imm == true)
            {
                AssetBundle ab = AssetBundle.LoadFromMemory(buff);
                return ab;
            }
            else
            {
                // Without a callback the bytes are read but nothing is queued, so the call has no
                // effect beyond the read.
                if (callBack != null)
                {
                    // The bundle is not returned here. Update hands it to the callback once the
                    // request is done.
                    var asyncRequest = AssetBundle.LoadFromMemoryAsync(buff);
                    var data = new PlatformAssetsUnity3DLoadData(asyncRequest, callBack, param);
                    unityLoadDataList.Add(data);
                }
                return null;
            }            
        }


        /// <summary>
        /// Returns the whole file's bytes, or null with an error log when the file is missing or
        /// empty.
        /// </summary>
        public byte[] LoadPlatformAssetsBytes(string url)
        {
            byte[] buff = null;
            int nLen = 0;
            string relativeName = PathManager.Instance().GetRelativePlatformPath(url);
            nLen = GetBinaryFileBuff(relativeName, out buff);
            if (nLen <= 0)
            {
                DeBugLogger.LogError("{0}LoadPlatformAssetsBytes not Find ！", url + "url aa:" + relativeName);
                return null;
            }
            return buff;           
        }

        public void LoadURL(string strURL, WWWLoad.WWWCallback callback, System.Object param = null, bool bCache = false,
            string sourcePathUrl = "", WWWLoad.WWWProgress progress = null)
        {
            // Needs the engine root object and its WWWLoad component. If either is missing, the
            // error is only logged and the callback never runs.
            if (RareEngine.Instance().Root == null)
            {
                DeBugLogger.LogError("Engine没有初始化,root为null!");
                return;
            }

            WWWLoad wwwLoad = RareEngine.Instance().Root.GetComponent<WWWLoad>();
            if (wwwLoad == null)
            {
                DeBugLogger.LogError("WWWLoad不存在");
                return;
            }

            wwwLoad.LoadURL(strURL, callback, param, bCache, sourcePathUrl,progress);
        }


        public void LoadURLPathType(string strURL, WWWLoad.WWWCallback callback, System.Object param = null, bool bCache = false,
            UnityPathType pathType = UnityPathType.UnityPath_PlatformAssets, WWWLoad.WWWProgress progress = null)
        {
            // FullUpdateFileName rewrites strURL by ref. The name registered with AddUpFileList
            // and passed on as sourcePathUrl is therefore the mapped one, not the caller's.
            string url = FullUpdateFileName(ref strURL, pathType);
            PathManager.Instance().AddUpFileList(strURL);
            LoadURL(url, callback, param, bCache,strURL,progress);
        }

        public string FormatDirString(string strDir)
        {
            // A relative strDir resolves against the process's current directory.
            DirectoryInfo dir = new DirectoryInfo(strDir);
            string strRet = dir.FullName;
            strRet = strRet.Replace("\\", "/");            
            return strRet;
        }

     

        /// <summary>
        /// Recurses to create each missing parent before the folder itself, and an existing folder
        /// ends the recursion. For x/y/z with only x present, it creates x/y, then x/y/z.
        /// </summary>
        public void CreateDir(string strDir)
        {
            string strNewDir = strDir.Replace("\\", "/");
            if (!Directory.Exists(strNewDir))
            {
                // The slash is searched for in the unconverted string. Replacing one character
                // with another keeps positions unchanged, so the index fits strNewDir.
                int nPos = strDir.LastIndexOf('/');
                if (nPos == -1)   //路径的最后一部分
                {
                    Directory.CreateDirectory(strNewDir);
                }
                else
                {
                    CreateDir(strNewDir.Substring(0, nPos));
                    Directory.CreateDirectory(strNewDir);
                }
            }
        }

        /// <summary>
        /// Returns the MD5 of the file's bytes as 32 lowercase hex characters, with the dashes from
        /// BitConverter removed.
        /// </summary>
        public string GetFileMD5(string path)
        {
            FileStream get_file = new FileStream(path, FileMode.Open, FileAccess.Read);
            MD5CryptoServiceProvider get_md5 = new MD5CryptoServiceProvider();
            byte[] hash_byte = get_md5.ComputeHash(get_file);
            get_file.Close();
            string resule = System.BitConverter.ToString(hash_byte);
            resule = resule.Replace("-", "");
            resule = resule.ToLower();
            return resule;
        }

        /// <summary>
        /// strFileName is only read here. Platform assets and data use PathManager's folders, while
        /// persistent data and temporary cache use the folders stored by the constructor.
        /// </summary>
        public string FullPathFileName(ref string strFileName, UnityPathType pathType = UnityPathType.UnityPath_PersistentData)
        {
            string url = "";            
            switch (pathType)
            {
                case UnityPathType.UnityPath_PlatformAssets:
                    url = PathManager.Instance().localPlatformResPath + strFileName;
                    break;
                case UnityPathType.UnityPath_Data:
                    url = PathManager.Instance().localFilePath + strFileName;
                    break;
                case UnityPathType.UnityPath_PersistentData:
                    url = ApplicationPersistentDataPath + strFileName;
                    break;
                case UnityPathType.UnityPath_TemporaryCache:
                    url = ApplicationTemporaryDataPath + strFileName;
                    break;                
            }
            return url;
        }

        public string FullUpdateFileName(ref string strFileName, UnityPathType pathType = UnityPathType.UnityPath_PlatformAssets)
        {
            string url = "";           
            string filePath = PathManager.Instance().localFilePath;
            bool bWeb = false;
            if (pathType == UnityPathType.UnityPath_PlatformAssets)
            {
                strFileName = PathManager.Instance().GetRelativePlatformPath(strFileName);
            }
            // WebGL always loads from the web folder. Elsewhere, only files that PathManager marks
            // as needing an update do.
            if (Application.platform == RuntimePlatform.WebGLPlayer || PathManager.Instance().chkNeedUpdate(strFileName) == true)
            {
                bWeb = true;
                filePath = PathManager.Instance().webFileDataPath;
            }
            
            url = filePath + strFileName;
            if (Application.platform != RuntimePlatform.WebGLPlayer && PathManager.Instance().chkNeedUpdate(strFileName) == true)
            {
                // A random query value makes each request differ, so a cached older copy is not
                // returned.
                url = url + "?m="+ UnityEngine.Random.Range(1,int.MaxValue);
            }
            if (Application.platform == RuntimePlatform.WebGLPlayer)
            {
                // WebGL appends the file's version instead, so the cache is reused until the
                // version changes.
                url = url + "?m=" + PathManager.Instance().getFileVersion(strFileName);
            }
            else if (bWeb == false)
            {
                if (!File.Exists(url))
                {                    
                    url = PathManager.Instance().localResPath + strFileName;
                }
                else
                {                    
                    url = "file://" + url;
                }
            }
            return url;
        }

        public string FullUrlFileName(string strFileName, UnityPathType pathType = UnityPathType.UnityPath_PlatformAssets)
        {
            string url = "";
            string localResFile = "";

            string localResPath = PathManager.Instance().localResPath;
            switch (pathType)
            {               
                case UnityPathType.UnityPath_PlatformAssets:
                    strFileName = PathManager.Instance().GetRelativePlatformPath(strFileName);
                    localResFile = ResPath + strFileName;
                    url = localResPath + strFileName;                                       
                    break;
                case UnityPathType.UnityPath_Data:
                    localResFile = ResPath + strFileName;
                    url = localResPath  + strFileName;
                    break;
                case UnityPathType.UnityPath_PersistentData:
                    url = "file://" + ApplicationPersistentDataPath + strFileName;
                    break;
                case UnityPathType.UnityPath_TemporaryCache:
                    url = "file://" + ApplicationTemporaryDataPath + strFileName;
                    break;
            }
            return url;
        }

        /// <summary>
        /// @des 载入流媒体文件
        /// @param strName 流媒体文件的位置
        /// @return [IN]返回流媒体的内容
        /// </summary>
        public string LoadStreamAssetFile(ref string strName)
        {
            string info = "";
            string path = strName;

            // A path that exists on disk is read directly. Anything else is handed to WWW as a
            // URL.
            FileInfo fileInfo = new FileInfo(path);
            if (!fileInfo.Exists)
            {
                Debug.Log(path);
                WWW www = new WWW(path);
                // Blocks the calling thread, checking every 10 ms until the request finishes.
                while (!www.isDone)
                {
                    System.Threading.Thread.Sleep(10);
                }
                // An error and empty text both give an empty string, so callers can't tell them
                // apart.
                if (www.error != null || www.text == string.Empty || www.text.Length == 0)
                {
                    Debug.Log(www.error);
                    return "";
                }

                Debug.Log(path + "is done!");
                info = www.text;
            }
            else
            {
                StreamReader sr = null;
                sr = fileInfo.OpenText();
                info = sr.ReadToEnd();
                sr.Close();
                sr.Dispose();
            }
            
            return info;
        }

        /// <summary>
        /// @des 载入配置文件
        /// @param strName 配置文件名
        /// @return [IN]返回配置文件信息
        /// </summary>
        public string LoadConfigFile(ref string strName)
        {
            string info = "";
            string path = strName;

            Debug.Log(path);
            WWW www = new WWW(path);
            while (!www.isDone)
            {
                System.Threading.Thread.Sleep(10);
            }
            if (www.error != null || www.text == string.Empty || www.text.Length == 0)
            {
                Debug.Log(www.error);
                return "";
            }

            Debug.Log(path + "is done!");
            info = www.text;

            return info;
        }


        /// <summary>
        /// @des 写流媒体文件
        /// @param strName 文件名
        /// info [IN] 文件信息
        /// overwrite 若是文件存在，则是否需要覆盖以前的文件
        /// </summary>
        public void WriteStreamFile(ref string strName, string info)
        {
            WriteStreamFile(ref strName, info, true);
        }

        /// <summary>
        /// Creates the parent folders first when the name has a slash after its first character.
        /// CreateText replaces any existing content, while AppendText keeps it and writes after it.
        /// </summary>
        public void WriteStreamFile(ref string strName, string info, bool overwrite)
        {
            int nPos = strName.LastIndexOf('/');

            string path = "";
            if (nPos > 0)
            {
                path = strName.Substring(0, nPos);
                CreateDir(path);
            }

            StreamWriter sw = null;

            FileInfo fileInfo = null;
            try
            {
                fileInfo = new FileInfo(strName);
                if (!fileInfo.Exists)
                {
                    sw = fileInfo.CreateText();
                }
                else
                {
                    if (overwrite)
                    {
                        sw = fileInfo.CreateText();
                    }
                    else
                    {
                        sw = fileInfo.AppendText();
                    }
                }

                // The writer is closed in finally even if Write fails, so the file handle is
                // released.
                sw.Write(info);
            }
            finally
            {
                if (sw != null)
                {
                    sw.Close();
                    sw.Dispose();
                }
                fileInfo = null;
            }
        }


        /// <summary>
        /// @des 写流媒体文件
        /// </summary>
        /// <param name="overwrite">无用参数</param>
        public void WriteBinaryFile(ref string strName, byte[] buff, int nLen, bool overwrite)
        {
            int nPos = strName.LastIndexOf('/');
            string path = "";

            if (nPos > 0)
            {
                path = strName.Substring(0, nPos);
                CreateDir(path);
            }

            // FileMode.Create makes a new file or truncates an existing one, and the whole of buff
            // is written.
            FileStream fs = new FileStream(strName, FileMode.Create);
            BinaryWriter bw = new BinaryWriter(fs);
            if (fs == null)
            {
                return;
            }
            if (bw == null)
            {
                return;
            }
            try
            {
                bw.Write(buff);
            }
            finally
            {
                bw.Close();
                fs.Close();
            }
        }

        /// <summary>
        /// Same as WriteStreamFile, but WriteLine adds a line terminator after strInfo, so repeated
        /// appends build one entry per line.
        /// </summary>
        public void WriteLine(ref string strName, string strInfo, bool overwrite)
        {            
             int nPos = strName.LastIndexOf('/');
             string path = "";
            
             if (nPos > 0)
             {
                 path = strName.Substring(0, nPos);
                 CreateDir(path);
             }
 
             StreamWriter  sw = null;
             FileInfo fileInfo = null;
             try
             {
                 fileInfo = new FileInfo(strName);
                 if (!fileInfo.Exists)
                 {

                    sw = fileInfo.CreateText();
                 }
                 else
                 {
                     if (overwrite)
                     {
                         sw = fileInfo.CreateText();
                     }
                     else
                     {

                        sw = fileInfo.AppendText();
                     }
                 }

                 sw.WriteLine(strInfo);
             }             
             finally
             {                
                 if (sw != null)
                 {
                     sw.Close();
                     sw.Dispose();
                 }
             }
        }



        /// <summary>
        /// @des 读流媒体文件
        /// @param strName 文件名
        /// lstInfo[OUT] 缓冲文件的链表
        /// @return true表示读取成功，false表示读取失败
        /// </summary>
        public bool ReadStreamFile(string strName, out ArrayList lstInfo)
        {
            // The list is created before any check, so on false it is empty, never null.
            lstInfo = new ArrayList();
            FileInfo fileInfo = new FileInfo(strName);
            if (!fileInfo.Exists)
            {
                return false;
            }

            StreamReader sr = null;

            try
            {
                sr = File.OpenText(strName);
            }
            catch(Exception ex)
            {
                Debug.LogError("ReadStreamFile Err:" + strName + ex.ToString());
                if (sr != null)
                {
                    sr.Close();
                    sr.Dispose();
                }
                return false;
            }

            string info = "";
            // Lines are stored without their terminators.
            while ((info=sr.ReadLine()) != null)
            {
                lstInfo.Add(info);                
            }
            sr.Close();
            sr.Dispose();
            return true;
        }

        public string ReadStreamFile(string strName)
        {            
            // A missing file, a failed open and an empty file all give an empty string.
            FileInfo fileInfo = new FileInfo(strName);
            if (!fileInfo.Exists)
            {
                return "";
            }

            StreamReader sr = null;

            try
            {
                sr = File.OpenText(strName);
            }
            catch (Exception ex)
            {
                Debug.LogError("ReadStreamFile Err:" + strName + ex.ToString());
                if (sr != null)
                {
                    sr.Close();
                    sr.Dispose();
                }
                return "";
            }

            String info = sr.ReadToEnd();
            sr.Close();
            sr.Dispose();
            return info;
        }

        public void DeleteFile(string strName)
        {
            // A missing file is skipped without error.
            FileInfo fileInfo = new FileInfo(strName);
            if (fileInfo.Exists)
            {
                fileInfo.Delete();
            }
        }

        /// <summary>
        /// Reads the source with WWW and writes it as text to strDestFile, overwriting it. The
        /// error is checked once the request is done (the wait is a busy spin), so a source that
        /// fails leaves the destination as it was.
        /// </summary>
        public bool CopyStreamFileToPersistent(string strSrcFile, string strDestFile)
        {
            WWW www = new WWW(strSrcFile);
            while (!www.isDone)
            { }
            if (string.IsNullOrEmpty(www.error))             
            {               
                // WriteStreamFile creates the destination's folders and replaces its content.
                Instance().WriteStreamFile(ref strDestFile, www.text);
            }
            else
            {                
                return false;
            }
            return true;
        }

        public bool CopyBinaryFileToPersistent(string strSrcFile, string strDestFile)
        {
            WWW www = new WWW(strSrcFile);
            while (!www.isDone)
            { }
            if (string.IsNullOrEmpty(www.error))
            {
                // The old destination is removed only once the download has come back with no
                // error.
                if (File.Exists(strDestFile))
                {
                    File.Delete(strDestFile);
                }
                Instance().WriteBinaryFile(ref strDestFile, www.bytes, www.bytes.Length,true);
            }
            else
            {                
                return false;
            }
            return true;
        }

        /// <summary>
        /// Deletes every file and subfolder beneath info, and removes the folder itself only when
        /// bRemove is true. Subfolders are passed true, so each is emptied before its own
        /// non-recursive Delete, which needs an empty folder.
        /// </summary>
        public void ClearDirectory(FileSystemInfo info, bool bRemove = false)
        {
            // A missing path does nothing, and so does a file passed in place of a folder.
            if (!info.Exists) return;

            DirectoryInfo dirInfo = info as DirectoryInfo;

            if (dirInfo == null) return;

            FileSystemInfo[] fileInfoList = dirInfo.GetFileSystemInfos();
            for (int i = 0, count = fileInfoList.Length; i < count; ++i)
            {
                FileInfo fileInfo = fileInfoList[i] as FileInfo;
                if (fileInfo != null)
                {
                    fileInfo.Delete();
                }
                else
                {
                    ClearDirectory(fileInfoList[i], true);
                }
            }
            if (bRemove)
            {
                dirInfo.Delete();
            }
        }

        /// <summary>
        /// Counts files in strDir and all its subfolders. Folders themselves add nothing, and a
        /// missing folder gives 0.
        /// </summary>
        public int GetFileCount(string strDir)
        {
            strDir.Replace("\\", "/");
            DirectoryInfo dirInfo = new DirectoryInfo(strDir);
            if (dirInfo == null)
            {
                return 0;
            }
            if (!dirInfo.Exists)
            {
                return 0;
            }
            int totalSize = 0;
            FileSystemInfo[] fileInfoList = dirInfo.GetFileSystemInfos();
            for (int i = 0, count = fileInfoList.Length; i < count; ++i)
            {
                FileInfo fileInfo = fileInfoList[i] as FileInfo;
                if (fileInfo != null)
                {
                    totalSize++;
                }
                else
                {
                    string newStrDir = fileInfoList[i].FullName;
                    totalSize += GetFileCount(newStrDir);
                }
            }
            return totalSize;
        }

        /// <summary>
        /// Adds the full path of every file under strDir, recursing into subfolders. Entries are
        /// appended to lstFile, which is not cleared first.
        /// </summary>
        public void GetFileList(string strDir, ref List<string> lstFile)
        {
            strDir.Replace("\\", "/");
            DirectoryInfo dirInfo = new DirectoryInfo(strDir);
            if( dirInfo == null )
            {
                return;
            }
            if (!dirInfo.Exists)
            {
                return;
            }
            FileSystemInfo[] fileInfoList = dirInfo.GetFileSystemInfos();
            for (int i = 0, count = fileInfoList.Length; i < count; ++i)
            {
                FileInfo fileInfo = fileInfoList[i] as FileInfo;
                if (fileInfo != null)
                {
                    lstFile.Add(fileInfo.FullName);
                }
                else
                {
                    string newStrDir = fileInfoList[i].FullName;
                    GetFileList(newStrDir, ref lstFile);
                }
            }
        }

        public delegate void CopyFileCallback(string strFileName);
        /// <summary>
        /// strSrcDir may be a folder or a single file. Files are copied into strDestDir,
        /// overwriting, and each source full path is added to lstFile and passed to callback.
        /// Subfolders recurse into the matching folder under strDestDir.
        /// </summary>
        public void CopyDirectory(string strSrcDir, string strDestDir, ref List<string> lstFile, CopyFileCallback callback = null)
        {
            strSrcDir.Replace("\\", "/");
            strDestDir.Replace("\\", "/");
            FileSystemInfo[] fileInfoList = null;
            DirectoryInfo srcDirInfo = new DirectoryInfo(strSrcDir);
            FileSystemInfo info;
            if (srcDirInfo.Exists)
            {
                DirectoryInfo dirInfo = srcDirInfo;
                if (dirInfo == null) return;
                fileInfoList = dirInfo.GetFileSystemInfos();
            }
            else if(File.Exists(strSrcDir))
            {
                info = new FileInfo(strSrcDir);
                fileInfoList = new FileSystemInfo[]{info};
            }
            else
            {
                return;
            }
                    

            DirectoryInfo destDirInfo = new DirectoryInfo(strDestDir);
            if (!destDirInfo.Exists)
            {
                CreateDir(strDestDir);
            }

            // A trailing slash is added before the full source path is taken below, so that prefix
            // includes the separator before each subfolder's name.
            if (strSrcDir.LastIndexOf('/') != (strSrcDir.Length - 1))
            {
                strSrcDir = strSrcDir + "/";
            }

            for (int i = 0, count = fileInfoList.Length; i < count; ++i)
            {
                FileInfo fileInfo = fileInfoList[i] as FileInfo;
                if (fileInfo != null)
                {
                    string strDestFile = strDestDir + "/";
                    strDestFile += fileInfo.Name;
                    fileInfo.CopyTo(strDestFile, true);
                    lstFile.Add(fileInfo.FullName);

                    if (callback != null) {
                        callback(fileInfo.FullName);
                    }
                }
                else
                {
                    string strMDir = fileInfoList[i].FullName;
                    strMDir = strMDir.Replace("\\", "/");
                    DirectoryInfo info1 = new DirectoryInfo(strSrcDir);
                    strSrcDir = info1.FullName;
                    strSrcDir = strSrcDir.Replace("\\", "/");
                    // Removing the source prefix leaves the subfolder's path relative to
                    // strSrcDir. A subfolder img gives img, so it is copied to strDestDir/img.
                    string strNewFile = strMDir.Replace(strSrcDir, "");
                    string strNewDestDir = strDestDir + "/";
                    strNewDestDir += strNewFile;
                    CopyDirectory(strMDir, strNewDestDir, ref lstFile, callback);
                }
            }
        }

        /// <summary>
        /// Copies fromPath into the folder toPath under the same file name, overwriting, and
        /// creates the folder when it is missing. For example, a/b/c.txt with toPath out ends up as
        /// out/c.txt.
        /// </summary>
        public void WriteFile(string fromPath, string toPath)
        {
            DirectoryInfo toDirInfo = new DirectoryInfo(toPath);
            if (!toDirInfo.Exists)
            {
                Instance().CreateDir(toPath);
            }
            if (toPath.LastIndexOf('/') != (toPath.Length - 1))
            {
                toPath = toPath + "/";
            }
            string fileName = fromPath;
            if (fromPath.Contains("/"))
            {
                int lastIndex = fromPath.LastIndexOf('/');
                fileName = fromPath.Substring(lastIndex + 1, fromPath.Length - lastIndex - 1);
            }
            FileStream writeFile = new FileStream(toPath + fileName, FileMode.Create);
            FileStream fs = new FileStream(fromPath, FileMode.Open);
            try
            {
                CopyStream(fs, writeFile);
            }            
            finally
            {
                writeFile.Close();
                fs.Close();
            }
        }

        /// <summary>
        /// Writes bytes under localFilePath, or in the Windows editor under a ServerData folder
        /// beside the project's Assets folder, creating parent folders first. A null array writes
        /// nothing.
        /// </summary>
        public void SaveFile(byte[] bytes, string fileName)
        {
            if (bytes == null) return;

            MemoryStream fs = new MemoryStream(bytes);
            string fullPath = PathManager.Instance().localFilePath + fileName;
            if (Application.platform == RuntimePlatform.WindowsEditor) {
                fullPath = Application.dataPath + "/../ServerData/" + fileName;
            }
                
            int nPos = fullPath.LastIndexOf('/');
            string path = "";

            if (nPos > 0)
            {
                path = fullPath.Substring(0, nPos);
                CreateDir(path);
            }
            // Create a new stream to write to the file
            FileStream writeFile = new FileStream(fullPath, FileMode.Create);
            try
            {
                CopyStream(fs, writeFile);
            }            
            finally
            {
                writeFile.Close();
                fs.Close();
            }
        }

        /// <summary>
        /// Writes one key,value line per entry, ending in a bare LF, in the dictionary's
        /// enumeration order, as UTF-8 with no byte order mark. For example, an entry a.ab with 12
        /// becomes a.ab,12.
        /// </summary>
        public void SaveFileList(Dictionary<string, int> fileListDic, string savePath, string fileName)
        {
            if (null == fileListDic)
            {
                return;
            }

            if (Application.platform == RuntimePlatform.WindowsEditor)
            {
                // In the Windows editor the savePath argument is replaced, so the list goes under
                // ServerData beside Assets.
                savePath = Application.dataPath + "/../ServerData/";
            }

            StringBuilder sb = new StringBuilder();
            foreach (KeyValuePair<string, int> kvp in fileListDic)
            {
                sb.Append(kvp.Key).Append(",").Append(kvp.Value).Append("\n");
            }

            CreateDir(savePath);
            FileStream writeFile = null;

            try
            {
                writeFile = new FileStream(savePath + fileName, FileMode.Create);
                byte[] bytes = System.Text.Encoding.UTF8.GetBytes(sb.ToString());
                writeFile.Write(bytes, 0, bytes.Length);
            }
            catch (Exception e)
            {
                // On failure the file is deleted if present and the message is logged. The
                // exception is not rethrown.
                if (System.IO.File.Exists(savePath + fileName))
                {
                    System.IO.File.Delete(savePath + fileName);
                }
                DeBugLogger.LogError("FileUtil SaveFileList Err:" + e.Message);
            }
            finally
            {
                if (writeFile != null)
                {
                    writeFile.Flush();
                    writeFile.Close();
                }
            }
        }

        /// <summary>
        /// Copies in 2000-byte chunks until Read returns 0, then flushes output. Neither stream is
        /// closed here, so callers close both.
        /// </summary>
        public void CopyStream(Stream input, Stream output)
        {
            byte[] buffer = new byte[2000];
            int len;
            while ((len = input.Read(buffer, 0, 2000)) > 0)
            {
                output.Write(buffer, 0, len);
            }
            output.Flush();
        }

        /// <summary>
        /// Returns 0 for a missing file. The length is cast to int, so only files under 2 GiB fit.
        /// </summary>
        public int GetFileLength(string strFileName)
        {       
            FileInfo fileInfo = new FileInfo(strFileName);
            if (!fileInfo.Exists)
            {
                return 0;
            }
            return (int)fileInfo.Length;
        }
    }
}
