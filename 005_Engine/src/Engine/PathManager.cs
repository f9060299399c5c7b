/*
 * Resolves per-platform resource locations and tracks which files still need updating, along with
 * the version numbers of files already fetched. A lazily created single instance picks a platform
 * folder name and builds three path tables keyed by platform. Lookups into those tables fall back
 * to an empty string for platforms not listed. Callers register pending files with
 * addNeedUpdateDic and retire them with DelNeedUpdateDic, which moves each version into the saved
 * table. Update, called every frame, writes that table out through FileUtils after files have been
 * retired.
 */
using UnityEngine;
using System.Collections.Generic;
using Engine.Utility;
using Engine;

namespace Engine
{
    public class PathManager
    {
        private static PathManager _inst = null;
        /// <summary>
        /// Creates the instance on first call and returns the same one afterwards; the constructor
        /// runs getPlatformFolder, so the folder name is set before any path is read.
        /// </summary>
        public static PathManager Instance()
        {
            if (_inst == null)
            {
                _inst = new PathManager();
            }
            return _inst as PathManager;
        }

        /// <summary>
        /// 设置是各个平台 读取文件的路径
        /// </summary>
        /// <param name="_platformFolder"></param>
        public void setPlatformFolder(string _platformFolder = "Android")
        {
            platformFolder = _platformFolder;
            // Clears the cached platform path so localPlatformResPath is rebuilt with the new
            // folder name on its next read.
            _localPlatformResPath = "";
        }

        /// <summary>
        /// 返回当前平台路径文件夹名字  Android iOS Win WebGL
        /// </summary>
        public string getPlatformFolderName
        {
            get { return platformFolder; }
        }

        /// <summary>
        /// 自动获取当前平台路径文件夹名字  Android iOS Win WebGL
        /// </summary>
        public void getPlatformFolder()
        {
            // Editors and desktop players borrow a device folder: the Windows editor reads Android
            // assets and macOS reads iOS assets, while any platform not listed, such as a Windows
            // player, gets Win.
            switch (Application.platform)
            {
                case RuntimePlatform.OSXPlayer:
                case RuntimePlatform.OSXEditor:
                    platformFolder = "iOS";
                    break;
                case RuntimePlatform.Android:
                    platformFolder = "Android";
                    break;
                case RuntimePlatform.IPhonePlayer:
                    platformFolder = "iOS";
                    break;
                case RuntimePlatform.WindowsEditor:
                    platformFolder = "Android";
                    break;
                case RuntimePlatform.WebGLPlayer:
                    platformFolder = "WebGL";
                    break;
                default:
                    platformFolder = "Win";
                    break;
            }
            _localPlatformResPath = "";
        }


        PathManager()
        {
            getPlatformFolder();

            sm_resPaths = new Dictionary<RuntimePlatform, string>();
            sm_resPaths.Add(RuntimePlatform.Android, "jar:file://" + Application.dataPath + "!/assets/");
            sm_resPaths.Add(RuntimePlatform.IPhonePlayer, "file://" + Application.dataPath + "/Raw/");
            sm_resPaths.Add(RuntimePlatform.WindowsPlayer, "file://" + Application.dataPath + "/StreamingAssets/");
            sm_resPaths.Add(RuntimePlatform.OSXPlayer, "file://" + Application.dataPath + "/StreamingAssets/");
            sm_resPaths.Add(RuntimePlatform.OSXEditor, "file://" + Application.dataPath + "/ResRoot/Data/");
            sm_resPaths.Add(RuntimePlatform.WebGLPlayer, Application.dataPath + "/StreamingAssets/");
            string filePath = (Application.dataPath + "/ResRoot/Data/");
            sm_resPaths.Add(RuntimePlatform.WindowsEditor, "file://" + filePath);

            // Plain file-system roots; the OSX editor has no entry here, so localResSavePath
            // returns an empty string there.
            sm_dataPaths = new Dictionary<RuntimePlatform, string>();
            sm_dataPaths.Add(RuntimePlatform.Android, Application.persistentDataPath + "/");
            sm_dataPaths.Add(RuntimePlatform.IPhonePlayer, Application.persistentDataPath + "/assets/");
            sm_dataPaths.Add(RuntimePlatform.WindowsPlayer, Application.dataPath + "/StreamingAssets/");
            sm_dataPaths.Add(RuntimePlatform.OSXPlayer, Application.dataPath + "/StreamingAssets/");
            sm_dataPaths.Add(RuntimePlatform.WindowsEditor, Application.dataPath + "/StreamingAssets/");
            sm_dataPaths.Add(RuntimePlatform.WebGLPlayer, Application.dataPath + "/StreamingAssets/");


            // Root for localPlatformResPath, the saved version list and needUp.txt; the editors
            // share the ResRoot/Data folder used for loading.
            sm_filePaths = new Dictionary<RuntimePlatform, string>();
            sm_filePaths.Add(RuntimePlatform.Android, Application.persistentDataPath + "/assets/");
            sm_filePaths.Add(RuntimePlatform.IPhonePlayer, Application.persistentDataPath + "/assets/");
            sm_filePaths.Add(RuntimePlatform.WindowsPlayer, Application.dataPath + "/StreamingAssets/");
            sm_filePaths.Add(RuntimePlatform.OSXPlayer, Application.persistentDataPath + "/");
            sm_filePaths.Add(RuntimePlatform.WindowsEditor, filePath);
            sm_filePaths.Add(RuntimePlatform.OSXEditor, filePath);
            sm_filePaths.Add(RuntimePlatform.WebGLPlayer, Application.dataPath + "/StreamingAssets/");


            needUpdateDic = new Dictionary<string, int>();
            needUpdateList = new List<string>();
            saveLocalFileVersionDic = new Dictionary<string, int>();
            lastSaveCount = 0;
            // The needUp.txt list exists only in the Windows editor; elsewhere it stays null and
            // AddUpFileList does nothing.
            if (Application.platform == RuntimePlatform.WindowsEditor)
            {
                sm_saveFileList = new Dictionary<string, int>();
            }

        }

        /// <summary>
        /// Looks up Application.platform on each read rather than using platformFolder, so a
        /// platform with no entry yields an empty string.
        /// </summary>
        public string localResPath
        {
            get { return sm_resPaths.ContainsKey(Application.platform) ? sm_resPaths[Application.platform] : ""; }
        }

        public string localResSavePath
        {
            get { return sm_dataPaths.ContainsKey(Application.platform) ? sm_dataPaths[Application.platform] : ""; }
        }

        public string localFilePath
        {
            get { return sm_filePaths.ContainsKey(Application.platform) ? sm_filePaths[Application.platform] : ""; }
        }

        /// <summary>
        /// Normalises a full or already relative path to PlatformAssets/&lt;folder&gt;/rest: with
        /// localFilePath "D/ResRoot/Data/" and folder Android, both
        /// "D/ResRoot/Data/PlatformAssets/Android/ui/a.ab" and "ui/a.ab" become
        /// "PlatformAssets/Android/ui/a.ab". Replace strips every occurrence, and localFilePath
        /// must be non-empty because String.Replace throws on an empty search string.
        /// </summary>
        public string GetRelativePlatformPath(string path)
        {
            string pPath = string.Format("PlatformAssets/{0}/", platformFolder);
            path = path.Replace(localFilePath, "");
            path = path.Replace(pPath, "");
            return pPath + path;
        }

        public int lastSaveCount = 0;
        public bool IsSaveLoadFileList = false;
        private string _localPlatformResPath = "";
        public string localPlatformResPath
        {
            get
            {
                // An empty string marks the cache as stale; on Android the rebuilt value is
                // persistentDataPath + "/assets/PlatformAssets/Android/".
                if (_localPlatformResPath == "")
                {
                    _localPlatformResPath = string.Format("{0}PlatformAssets/{1}/", localFilePath, platformFolder);
                }
                return _localPlatformResPath;
            }
        }

        /// <summary>
        /// 添加需要检查更新的文件
        /// </summary>
        /// <param name="FileName"></param>
        /// <param name="value"></param>
        public void addNeedUpdateDic(string FileName, int value)
        {
            // A repeat call overwrites the version, but the list entry and lastSaveCount grow only
            // the first time a name is seen.
            needUpdateDic[FileName] = value;
            if (!needUpdateList.Contains(FileName))
            {
                needUpdateList.Add(FileName);
                lastSaveCount++;
            }
        }

        /// <summary>
        /// 删除需要检查的文件 并且保存最新文件号
        /// </summary>
        /// <param name="FileName"></param>
        public void DelNeedUpdateDic(string FileName)
        {
            // Only a name with a pending version promotes that version to the saved table;
            // lastSaveCount is left unchanged so Update notices the shorter list.
            if (needUpdateDic.ContainsKey(FileName))
            {
                if (saveLocalFileVersionDic.ContainsKey(FileName))
                {
                    saveLocalFileVersionDic[FileName] = needUpdateDic[FileName];
                }
                else
                {
                    saveLocalFileVersionDic.Add(FileName, needUpdateDic[FileName]);
                }
                needUpdateDic.Remove(FileName);
            }

            if (needUpdateList.Contains(FileName))
            {
                needUpdateList.Remove(FileName);
            }
        }

        /// <summary>
        /// 检查此文件是否需要更新/加载最新的
        /// </summary>
        /// <param name="FileName"></param>
        /// <returns></returns>
        public bool chkNeedUpdate(string FileName)
        {
            if (needUpdateDic.ContainsKey(FileName))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 获取已经下载的文件的版本号（资源根目录）
        /// </summary>
        /// <param name="FileName"></param>
        /// <returns></returns>
        public int getFileVersion(string FileName)
        {
            if (saveLocalFileVersionDic.ContainsKey(FileName))
            {
                return saveLocalFileVersionDic[FileName];
            }

            return 0;
        }

        public Dictionary<string, int> getLocalFileVersionDic()
        {
            // Hands out the live table, so a caller's changes affect getFileVersion and the next
            // save.
            return saveLocalFileVersionDic;
        }

        /// <summary>
        /// Counts Time.deltaTime rather than dt and checks every 10 seconds. Adding keeps list size
        /// and lastSaveCount equal, so only removals make them differ: add three files (both 3),
        /// retire one (list 2), and the next check saves and sets lastSaveCount to 2. While
        /// lastSaveCount is 0, nothing is saved.
        /// </summary>
        public void Update(float dt)
        {
            if (Application.platform == RuntimePlatform.WebGLPlayer)
            {
                return;
            }
            reSaveTime += Time.deltaTime;
            if (reSaveTime >= 10)
            {
                if (needUpdateList.Count != lastSaveCount && lastSaveCount != 0)
                {
                    lastSaveCount = needUpdateList.Count;
                    saveFileVersion();
                }
                reSaveTime = 0;
            }
        }

        /// <summary>
        /// 强制更新本地文件列表
        /// </summary>
        public void saveFileVersion()
        {
            // The file name carries the folder as a prefix, for example Androidfilelist.ver.
            FileUtils.Instance().SaveFileList(saveLocalFileVersionDic, localFilePath, platformFolder + "filelist.ver");
        }

        private Dictionary<string, int> needUpdateDic;
        private List<string> needUpdateList;
        private Dictionary<string, int> saveLocalFileVersionDic;
        private float reSaveTime = 0;

        private static Dictionary<string, int> sm_saveFileList;
        public string webFileDataPath;

        public void AddUpFileList(string fileName)
        {
            // Records each name once, with value 1.
            if (IsSaveLoadFileList && Application.platform == RuntimePlatform.WindowsEditor)
            {
                if (sm_saveFileList != null && !sm_saveFileList.ContainsKey(fileName))
                {
                    sm_saveFileList.Add(fileName, 1);
                }
            }
        }

        public void SaveUpFileList()
        {
            if (Application.platform == RuntimePlatform.WindowsEditor && IsSaveLoadFileList)
            {
                FileUtils.Instance().SaveFileList(sm_saveFileList, localFilePath, "needUp.txt");
            }
        }


        private static Dictionary<RuntimePlatform, string> sm_resPaths;
        private static Dictionary<RuntimePlatform, string> sm_dataPaths;
        private static Dictionary<RuntimePlatform, string> sm_filePaths;
        private string platformFolder;
    }
}
