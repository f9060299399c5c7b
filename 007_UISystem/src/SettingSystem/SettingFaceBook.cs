using UISystem;

namespace SettingSystem
{
    /// <summary>
    /// Social account panel. It shows the login button or the logged-in container, depending on
    /// whether GameConfig.facebookId is empty.
    /// </summary>
    public class SettingFaceBook
    {
        private DisplayObject go;

        private bool isLogined = false;

        /**
         * 绑定的 FacebookLogin 按钮
         */
        private DisplayObject BtnFacebookLogin;

        //绑定的 已登录容器
        private DisplayObject LoginedContainer;

        //退出Facebook按钮
        private DisplayObject BtnLoginOut;


        public void initUI(DisplayObject _go)
        {
            go = _go;
            BtnFacebookLogin = go.getChild(typeof(Button), "BtnFacebookLogin");
            LoginedContainer = go.getChild(typeof(DisplayObject), "LoginedContainer");
            GameObjectTools.SetBtnClickEffect(BtnFacebookLogin.gameObject, string.Empty, loginFacebook);
            BtnLoginOut = go.getChild(typeof(Button), "LoginedContainer/BtnLoginOut");
            // An sdkLogin value of 3 hides the logout button. LoginSucceed hides it again for the
            // same case.
            if (GameConfig.sdkLogin != 3)
            {
                GameObjectTools.SetBtnClickEffect(BtnLoginOut.gameObject, string.Empty, loginOutFacebook);
            }
            else
            {
                BtnLoginOut.visible = false;
            }

            DisplayObject BtnSuport = go.getChild(typeof(Button), "BtnSuport");
            GameObjectTools.SetBtnClickEffect(BtnSuport.gameObject, string.Empty, openSuportUrl);

            //绑定监听
            ClientData.fbData.addEventListener(FbData.FBLinkComplete, FBLinkCallback);

            setLanguage();
        }


        /**
         * 设置语言
         */
        public void setLanguage()
        {
            TextField TextLoginFB = go.getChild(typeof(TextField), "BtnFacebookLogin/Label") as TextField;
            TextField TextBtnUrl = go.getChild(typeof(TextField), "BtnSuport/Label") as TextField;
            TextBtnUrl.text = LanguageData.getTextByLuaTbStr("Facebook_Support");
            TextField LabelFacebookInfo = go.getChild(typeof(TextField), "LoginedContainer/BtnLoginOut/Label") as TextField;
            TextLoginFB.text = LanguageData.getTextByLuaTbStr("Set_FaceBook_Login");
            LabelFacebookInfo.text = LanguageData.getTextByLuaTbStr("Facebook_Login_Out");
            // A non-empty stored id means the account is already linked, so the logged-in state is
            // shown immediately.
            if (!string.IsNullOrEmpty(GameConfig.facebookId))
            {
                LoginSucceed(GameConfig.facebookId);
            }
            else
            {
                BtnFacebookLogin.visible = true;
                LoginedContainer.visible = false;
            }
        }

        /**打开Url */
        public void openSuportUrl(UIEventHub target)
        {
            UnityEngine.Application.OpenURL(GameConfig.facebookSuportUrl);
        }

        //登录Facebook
        public void loginFacebook(UIEventHub target)
        {
            FacebookManager.Instance().CallFbLogin(false);
        }

        public void loginOutFacebook(UIEventHub target)
        {
            FacebookManager.Instance().CallFbLogout();
            // The panel switches back to the login state right after the logout call, without
            // waiting for any result.
            BtnFacebookLogin.visible = true;
            LoginedContainer.visible = false;
        }

        /*
         * 设置绑定Facebook回调
        */
        private void FBLinkCallback(GEvent e)
        {
            TextField LabelFacebookInfo = go.getChild(typeof(TextField), "LoginedContainer/LabelFacebookInfo") as TextField;
            // An empty id after the link event counts as a failure. A tip is shown and the session
            // is logged out.
            if (!string.IsNullOrEmpty(GameConfig.facebookId))
            {
                LoginSucceed(GameConfig.facebookId);
            }
            else
            {
                CallLua.FloatTip(LanguageData.getTextByLuaTbStr("FloatTip_FaceBook_Link_Failed1"));
                FacebookManager.Instance().CallFbLogout();
            }
        }


        /**
         * 登陆成功
         */
        public void LoginSucceed(string userID)
        {
            TextField LabelFacebookInfo = go.getChild(typeof(TextField), "LoginedContainer/LabelFacebookInfo") as TextField;
            // The user id is appended directly to the localized success text.
            LabelFacebookInfo.text = LanguageData.getTextByLuaTbStr("Set_FaceBook_Login_Succeed") + userID;
            BtnFacebookLogin.visible = false;
            LoginedContainer.visible = true;

            if (GameConfig.sdkLogin == 3)
            {
                BtnLoginOut.visible = false;
            }
        }

        public void release()
        {
            go = null;
            BtnFacebookLogin = null;
            LoginedContainer = null;
            BtnLoginOut = null;
            // Must run before the panel is discarded, so the link event no longer reaches this
            // instance.
            ClientData.fbData.removeEventListener(FbData.FBLinkComplete, FBLinkCallback);
        }



    }
}
