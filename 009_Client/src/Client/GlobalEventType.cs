/*
 * Names global events as strings, one group for the resource-update steps from version files
 * through unzip to upgrade ready and progress, and one for errors, app focus and login results.
 * The fields are static but not readonly, so any code can reassign them.
 */
namespace Client
{
    public class GlobalEventType
    {
        //资源更新相关
        public static string StarUpgradeResource = "Star_UpgradeResource";
        public static string ChannelVersionReady = "Game_ChannelVersionReady";
        public static string VersionConfigReady = "Game_VersionConfigReady";
        public static string RemoteVersionReady = "Game_RemoteVersionReady";// 远端的Version文件准备好了,
                                                                // 可以在Version文件里, 得到哪些需要更新
                                                                //         方便合并准备, 取得更新进度
        public static string UnZipOver = "Game_UnZipOver";
        public static string StartUpgrade = "Game_StartUpgrade";
        public static string UpdateLocalVersionOver = "GameUpdateLocalVersionOver";// 需要更新的本地文件(VersionConfig)
        // 都拷贝到本地可写目录 并解压完成
        public static string UpgradeReady = "Game_UpgradeReady";

        // 在读取所有文件的同时
        public static string UpdateProgress = "Game_UpdateProgress";


        public static string GAME_ERROR = "GAME_ERROR";
        public static string APP_FOCUS = "APP_FOCUS";
        public static string LOGIN_SEVER_SUCCESS = "LOGIN_SEVER_SUCCESS";
        public static string LOGIN_PLAYINFO_SUCCESS = "LOGIN_PLAYINFO_SUCCESS";

    }

}
