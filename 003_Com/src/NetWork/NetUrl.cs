namespace NetWork.Layer
{
    /// <summary>
    /// Op codes of the requests, sent ahead of each message (NetManager.SendHttp). The numbers
    /// callers write out (10002 zone list, 10008 login, …) are listed under the request's name;
    /// the others are given here, where no caller names a number.
    /// </summary>
    public enum NetUrl
    {
        AskZoneList = 10002,       // CSAskZoneList
        Register = 10006,          // CSRegister
        Login = 10008,             // CSLogin
        BeginGame = 10010,         // CSBeginGame
        CheckSDK = 10012,          // CSCheckSDK
        GameState = 10014,         // CSGameState
        CheckOrder = 10016,        // CSCheckOrder
        AskReChargeList = 10018,   // CSAskReChargeList
        AdvanceHero = 10020,       // CSAdvanceHero
        EvolvementHero = 10022,    // CSEvolvementHero
        AddExpToHero = 10024,      // CSAddExpToHero
        GS_BATTLE = 10030,         // CSBeginBattle
        JumpBattle = 10032,        // CSJumpBattle
        ChangeUserGuide = 10050,   // CSChangeUserGuide
        ChangePlayerName = 10054,  // CSChangePlayerName
        ChanageHeadPoto = 10055,   // CSChanageHeadPoto
        AddObject = 10060,         // CSAddObject
        GetMail = 10070,           // CSGetMail
        MailReadState = 10072,     // CSMailReadState
        GetMailAccessory = 10074,  // CSGetMailAccessory
        ResetCopyTimes = 10086,    // CSResetCopyTimes
        GS_ARENA_ATTACK = 10090,   // CSArenaAttack
        // The mines' requests: no caller names a number; free codes after the arena's.
        AskPlayerMineralList = 10092, // CSAskPlayerMineralList
        BeginAttackMineral = 10094,   // CSBeginAttackMineral
        EndAttackMineral = 10096,     // CSEndAttackMineral
        TreasureBox = 10110,       // CSAskBoxList
        TreasureBoxResult = 10112, // CSGamble
        AskTaskList = 10116,       // CSAskTaskList
        AskUnionInfo = 10120,      // CSAskUnionInfo
        LeaveUnion = 10122,        // CSLeaveUnion
        UseActiveCode = 10156,     // CSUseActiveCode
        GameVersion = 10162,       // CSGameVersion
        AskExpeditionInfo = 10170, // CSAskExpeditionInfo
        AskLevGiftReward = 10198,  // CSAskLevGiftReward
        GetLevReward = 10200,      // CSGetLevReward
    }

    /// <summary>
    /// Op codes named after their request, as StaticData sends them.
    /// </summary>
    public enum CodeType
    {
        CS_ASK_SIGN_IN_PLAYER_INFO = 10118, // CSAskSignInPlayerInfo
    }
}
