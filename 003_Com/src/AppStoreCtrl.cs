/*
 * Holds process-wide static login and platform state: whether the app runs on iOS, the quick-login
 * choice, App Store audit mode, the current platform id, and whether SDK logout events should be
 * ignored. CleanGameData tears the session down by resetting every StaticData cache, then the SDK,
 * tick loop, network and login, then message handlers and pools, and finally forces a garbage
 * collection.
 */
using UnityEngine;
using NetWork.Layer;

public class AppStoreCtrl
{
    // iOS 版本
    public static bool m_bIOS = Application.platform == RuntimePlatform.IPhonePlayer;
    // 选择了快速登陆
    public static bool m_bQuickLogin = false;

    private static bool _bIsAppStoreAudit = false;
    public static bool IsAppStoreAudit
    {
        get { return _bIsAppStoreAudit; }
    }

    public static void SetIsAudit(bool isAudit)
    {
        _bIsAppStoreAudit = isAudit;
    }

    private static int _curPlatform;
    public static int CurPlatfomId
    {
        get { return _curPlatform; }
    }

    public static void SetCurPlatformId(int platform)
    {
        _curPlatform = platform;
    }

    private static bool _bIgnoreSdkLogoutEvent = false;
    /// <summary>
    /// Unlike the other flags, this one has a public setter, so any caller can toggle it directly.
    /// </summary>
    public static bool IgnoreSdkLogoutEvent
    {
        get { return _bIgnoreSdkLogoutEvent; }
        set { _bIgnoreSdkLogoutEvent = value; }
    }

    public static void CleanGameData()
    {
        StaticData.ResetCopy();
        StaticData.ResetEquips();
        StaticData.ResetExp();
        StaticData.ResetHeros();
        StaticData.ResetLevelData();
        StaticData.ResetMail();
        StaticData.ResetMineral();
        StaticData.ResetModul();
        StaticData.ResetOther();
        StaticData.ResetPreload();
        StaticData.ResetPVP();
        StaticData.ResetRecharge();
        StaticData.ResetScene();
        StaticData.ResetSdyncInit();
        StaticData.ResetShop();
        StaticData.ResetSign();
        StaticData.ResetTask();
        StaticData.ResetUnionData();
        StaticData.ResetUserdata();

        SDKTools.ResetSdk();
        TickKit.IsRunning = false;
        NetManager.ResetNet();
        Com.Cyvenex.H1.Login.LoginManager.Reset();

        DataMessageTool.CleanAllHandler();
        StaticPool.DeleteAllPool();

        // Runs last, so objects released by all the reset steps above can be reclaimed in one
        // pass.
        System.GC.Collect();
    }
}
