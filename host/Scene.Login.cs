// The login's part of the first scene, and the scene put together (Build): ManagerController with
// what it references, "UI Root" (which the phone SDK answers), the splash (LoadingKit, then
// WelcomeLogo) and behind it LoginMain with its screens, made from their layout, and the debug
// panel (GM, restart). SetServer points the address settings the login reads at the server.
using System;
using System.IO;
using Battle;
using Com.Cyvenex.H1.Login;
using UI;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Host
{
    public static partial class Scene
    {
        /// <summary>The scene's ManagerController.</summary>
        public static ManagerController Manager { get; private set; }

        /// <summary>The login object's LoginMain while the login is shown; null after it.</summary>
        public static LoginMain Login
        {
            get { return Manager == null || Manager.loginObject == null ? null : Manager.loginObject.GetComponent<LoginMain>(); }
        }

        /// <summary>
        /// Points every address the login may take at url: the address the net starts with
        /// (StaticData.server_ip), the domain and its address format, and the fall-back addresses.
        /// </summary>
        public static void SetServer(string url)
        {
            Uri uri = new Uri(url);
            StaticData.server_ip = url;
            StaticData.DefaultServerIP = url;
            StaticData.PingTaiServerIp = url;
            StaticData.ZeroDomain = uri.Host;
            StaticData.BackupServerDomain = uri.Host;
            StaticData.serial_server = uri.Scheme + "://{0}:" + uri.Port + uri.PathAndQuery;
        }

        /// <summary>
        /// Makes the first scene's objects and wires them as the scene would: those of MakeManager,
        /// then the login behind the splash and the debug panel.
        /// </summary>
        public static void Build()
        {
            // The game's data folder is there, as on a device.
            Directory.CreateDirectory(Application.persistentDataPath);

            ManagerController manager = MakeManager();
            GameObject uiRoot = manager.pageManager.gameObject;

            GameObject login = Place("UI/Login/LoginMain", "LoginMain", uiRoot);
            login.SetActive(false);
            manager.loginObject = login;

            // The debug panel: the ids of a grant to send to the server (GM), the restart (ResetTest).
            Place("UI/GM", "GM", uiRoot);

            // The splash: the maker's logo (LoadingKit), then the game's logo (WelcomeLogo), then the login.
            GameObject welcome = Child(uiRoot, "WelcomeLogo", false);
            welcome.AddComponent<WelcomeLogo>().uiWorldSwitchObject = login;
            GameObject loading = Child(uiRoot, "Loading", true);
            loading.AddComponent<UITexture>();
            loading.AddComponent<LoadingKit>().LoadingPhoto = welcome;
        }

        /// <summary>
        /// The scene but the login: the UI's and the battle's parts (MakeUI, MakeBattle),
        /// ManagerController pointed at them, Transit, and on "UI Root" the screen's scaling and the
        /// SDK's answers. Returns the ManagerController.
        /// </summary>
        public static ManagerController MakeManager()
        {
            PageManager pages = MakeUI();
            BattleManager battle = MakeBattle();
            GameObject uiRoot = pages.gameObject;
            ScreenAdjust screenAdjust = uiRoot.AddComponent<ScreenAdjust>();
            uiRoot.AddComponent<LoginSDKCallBack>();

            GameObject managerObject = new GameObject("ManagerController");
            managerObject.tag = "ManagerController";
            ManagerController manager = managerObject.AddComponent<ManagerController>();
            Manager = manager;
            manager.mScreenAdjust = screenAdjust;
            manager.pageManager = pages;
            manager.battleManager = battle;
            manager.resourceManager = GameObject.FindWithTag("ResourceManager").GetComponent<ResourceManager>();
            manager.audioManager = GameObject.FindWithTag("AudioManager").GetComponent<AudioManager>();
            manager.guideObject = uiRoot.transform.Find("Guide").gameObject;
            manager.guideObject.SetActive(false);
            manager.cgLoadingObject = Child(uiRoot, "CGLoading", false);

            // Transit, tagged: it holds the hero list and bag pages when they are open (none at the start).
            GameObject transit = new GameObject("Transit");
            transit.tag = "Transit";
            transit.AddComponent<Transit>();
            return manager;
        }

        static GameObject Child(GameObject parent, string name, bool active)
        {
            GameObject go = new GameObject(name);
            go.transform.SetParent(parent.transform, false);
            go.SetActive(active);
            return go;
        }
    }
}
