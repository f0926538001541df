using System;
using System.Collections.Generic;
using Assets.Scripts.Manager.databranch;
using SimpleFramework;
using SimpleFramework.Manager;
using UnityEngine;

/// <summary>
/// The main city: the player's own avatar, the other players around, where the player walks to, the
/// team frame to go back to, and the places of dancers and feast guests.
/// </summary>
public class MainCityManager : BehaviourBase
{
    public static MainCityManager Instance;
    public static CityState State = CityState.CityState_None;

    /// <summary>Avatars still loading; the city runs once none is.</summary>
    public int LoadingCount;
    public bool IsLeaveTeam;
    public bool IsLeavePVP;
    public float MoveSpeed = 5f;
    public float MoveToX;
    public float MoveToZ;
    public List<MainCityPlayerData> PlayerList = new List<MainCityPlayerData>();
    public bool IsJumpTeamByQuest;

    private Dictionary<ulong, MainCityPlayerData> mPlayers = new Dictionary<ulong, MainCityPlayerData>();
    private Dictionary<int, MainCityPlayerData> mFeastPlayers = new Dictionary<int, MainCityPlayerData>();
    private Dictionary<MainCityPlayerData, GameObject> mDancerEffects = new Dictionary<MainCityPlayerData, GameObject>();
    private MainCityPlayerData mPlayer;
    private GameObject mMainInterface;
    private float mViewDistance = 30f;
    private int mTeamFrameID;
    private int mTeamCopyId;
    private int mWeaponID;
    private int mDancerIndex = -1;
    private int mDancerFriendIndex = -1;
    private bool mDancing;
    private eFastType mFeastType;

    public bool AllLoad
    {
        get { return LoadingCount <= 0 && State == CityState.CityState_CityUpdate; }
    }

    public MainCityPlayerData Player
    {
        get { return mPlayer; }
    }

    /// <summary>No real-time shadows are drawn in this build.</summary>
    public bool RealShadow
    {
        get { return false; }
    }

    /// <summary>Frames to wait at most for an avatar before the city starts without it.</summary>
    public int waitMaxFrame
    {
        get { return 30; }
    }

    /// <summary>Most other players shown at once.</summary>
    public int maxPlayerNumber
    {
        get { return 20; }
    }

    void Awake()
    {
        Instance = this;
    }

    /// <summary>Starts the city from nothing once its scene is entered: the player's avatar first.</summary>
    public void Init()
    {
        Clear();
        State = CityState.CityState_None;
        LuaHelper.GetSceneManager.onEnterScene -= OnEnterCity;
        LuaHelper.GetSceneManager.onEnterScene += OnEnterCity;
    }

    private void OnEnterCity(int id, BattleMode mode, List<object> args)
    {
        LuaHelper.GetSceneManager.onEnterScene -= OnEnterCity;
        RealInit();
    }

    public void RealInit()
    {
        if (mPlayer == null)
        {
            mPlayer = new MainCityPlayerData();
            mPlayer.GO = new GameObject("MainCityPlayer");
        }
        LoadingCount = 1;
        // The avatar is a blank placeholder, so it is loaded at once.
        OnPlayerLoadComplate(0);
    }

    public void OnPlayerLoadComplate(int index)
    {
        LoadingCount = Math.Max(0, LoadingCount - 1);
        if (LoadingCount == 0 && State != CityState.CityState_CityUpdate)
        {
            onCityInit();
        }
    }

    /// <summary>The city runs: the main interface opens and the loading ends.</summary>
    public void onCityInit()
    {
        State = CityState.CityState_CityUpdate;
        UIManager.Instance.OpenFrame(ID_FRAME.ID_MAININTERFACE_FRAME);
        EventMgr.Instance.DispatchEvent<float>(new CoreEvent<float>(EVENT_TYPE.ET_GAMELOADING, 100));
    }

    public void OnMainInterfaceFrameCallBack(GameObject frame)
    {
        mMainInterface = frame;
    }

    public void setMainPlayerWeapon(int weaponID)
    {
        mWeaponID = weaponID;
    }

    public void PlayerRun(bool run, bool auto)
    {
        if (mPlayer != null)
        {
            mPlayer.CurrentMoveSpeed = run ? MoveSpeed : 0f;
        }
    }

    /// <summary>Other players shown: those within the view distance of the player, at most maxPlayerNumber.</summary>
    public MainCityPlayerData[] GetNowAllOtherPlayers()
    {
        List<MainCityPlayerData> near = new List<MainCityPlayerData>();
        Vector3 here = mPlayer != null && mPlayer.GO != null ? mPlayer.GO.transform.position : Vector3.zero;
        foreach (MainCityPlayerData p in PlayerList)
        {
            if (near.Count < maxPlayerNumber && p.GO != null && (p.GO.transform.position - here).magnitude <= mViewDistance)
            {
                near.Add(p);
            }
        }
        return near.ToArray();
    }

    public void SetViewDistance(int distance)
    {
        mViewDistance = distance;
    }

    /// <summary>Adds the player the server described, at its map position; a known id is moved instead.</summary>
    public void TestAddPlayer(MainCityPlayerAttrInfo info)
    {
        ulong uid = info.pos != null ? info.pos.uid : info.dumpUid;
        MainCityPlayerData p;
        if (!mPlayers.TryGetValue(uid, out p))
        {
            p = new MainCityPlayerData();
            p.GO = new GameObject("CityPlayer_" + uid);
            mPlayers.Add(uid, p);
            PlayerList.Add(p);
        }
        if (info.pos != null && info.pos.pos != null)
        {
            p.GO.transform.position = new Vector3((float)info.pos.pos.x, 0f, (float)info.pos.pos.y);
        }
    }

    public void TestRemovePlayer(ulong uid)
    {
        MainCityPlayerData p;
        if (mPlayers.TryGetValue(uid, out p))
        {
            mPlayers.Remove(uid);
            PlayerList.Remove(p);
            RemovePlayer(p);
        }
    }

    /// <summary>
    /// Walks the player to (x, z); there it opens frameID when above 0 and calls the Lua function
    /// module.func with args. The city has no paths to walk here, so the player arrives at once.
    /// </summary>
    public void MoveTo(string scene, float x, float y, float z, string npc, int frameID, string module, string func, params object[] args)
    {
        MoveToX = x;
        MoveToZ = z;
        if (mPlayer != null && mPlayer.GO != null)
        {
            mPlayer.GO.transform.position = new Vector3(x, y, z);
        }
        if (frameID > 0)
        {
            UIManager.Instance.OpenFrame(frameID, args);
        }
        if (!string.IsNullOrEmpty(module) && !string.IsNullOrEmpty(func))
        {
            Util.CallMethod(module, func, args);
        }
    }

    public void DeleteMoveData()
    {
        MoveToX = 0f;
        MoveToZ = 0f;
    }

    /// <summary>The frame to go back to from a team, and whether a quest jumped there.</summary>
    public void SetTeamFrameID(int frameID, bool byQuest)
    {
        mTeamFrameID = frameID;
        IsJumpTeamByQuest = byQuest;
    }

    public void SetTeamFrameID_copyId(int frameID, int copyId)
    {
        mTeamFrameID = frameID;
        mTeamCopyId = copyId;
    }

    public int GetTeamFrameID()
    {
        return mTeamFrameID;
    }

    public int GetTeamFrameID_copyId()
    {
        return mTeamCopyId;
    }

    /// <summary>An invitation takes the player back to the team frame, when one was set.</summary>
    public void DispatchInvitaEvent()
    {
        if (mTeamFrameID > 0)
        {
            UIManager.Instance.OpenFrame(mTeamFrameID, mTeamCopyId);
        }
    }

    /// <summary>Clicking an NPC or a city object runs its main interface event.</summary>
    public void NpcCityClick(string key)
    {
        ProcessCityClick(key);
    }

    public void ProcessCityClick(string key)
    {
        MainInterfaceEvent e;
        if (key != null && MainInterfaceEvent.dic != null && MainInterfaceEvent.dic.TryGetValue(key, out e))
        {
            OpenFrameClickNpc(e);
        }
    }

    /// <summary>Opens the frame the event names (eventvalue).</summary>
    public void OpenFrameClickNpc(MainInterfaceEvent e)
    {
        if (e != null && e.eventvalue > 0)
        {
            UIManager.Instance.OpenFrame(e.eventvalue);
        }
    }

    public void OpenMailFrame(int tab)
    {
        UIManager.Instance.OpenFrame(ID_FRAME.ID_EMAIL_FRAME, tab);
    }

    public void OpenCollectionFrame(int id)
    {
        UIManager.Instance.OpenFrame(ID_FRAME.ID_COLLECT_FRAME, id);
    }

    public void OpenQuestDialogueFrame(int npcID)
    {
        UIManager.Instance.OpenFrame(ID_FRAME.ID_QUESTDIALOG_FRAME, "NpcTalk", npcID);
    }

    /// <summary>Destroys the NPC titles shown in the city.</summary>
    public void DisposePopList()
    {
        List<GameObject> titles = UIManager.Instance.NpcTitleGO;
        foreach (GameObject go in titles)
        {
            if (go != null)
            {
                Destroy(go);
            }
        }
        titles.Clear();
    }

    /// <summary>Puts the player on the dance floor place index, at pos turned by the angles.</summary>
    public void SetPositionByDancer(Vector3 pos, float x, float y, float z, int index)
    {
        mDancerIndex = index;
        if (mPlayer != null && mPlayer.GO != null)
        {
            mPlayer.GO.transform.position = pos;
            mPlayer.GO.transform.eulerAngles = new Vector3(x, y, z);
        }
    }

    public void SetPositionByDancerFriend(int index)
    {
        mDancerFriendIndex = index;
    }

    public void playDancerAction(bool dance)
    {
        mDancing = dance;
    }

    public void PlayCritEffect(int count)
    {
        if (count > 0 && mPlayer != null)
        {
            ShowDancerCritEffect(mPlayer);
        }
    }

    /// <summary>Shows or takes away the dancer effect (LoadTool's "dancer" effect) on a player.</summary>
    public void ShowDancerEffect(MainCityPlayerData player, bool show)
    {
        GameObject effect;
        if (mDancerEffects.TryGetValue(player, out effect))
        {
            mDancerEffects.Remove(player);
            if (effect != null)
            {
                Destroy(effect);
            }
        }
        if (show)
        {
            effect = AddEffect(player, "dancer");
            if (effect != null)
            {
                mDancerEffects[player] = effect;
            }
        }
    }

    /// <summary>The crit effect ("dancercrit") on a player, for a second.</summary>
    public void ShowDancerCritEffect(MainCityPlayerData player)
    {
        GameObject effect = AddEffect(player, "dancercrit");
        if (effect != null)
        {
            Destroy(effect, 1f);
        }
    }

    private GameObject AddEffect(MainCityPlayerData player, string name)
    {
        GameObject prefab = UIManager.Instance.LoadTool.GetDancerEffect(name) as GameObject;
        if (prefab == null || player == null || player.GO == null)
        {
            return null;
        }
        GameObject effect = (GameObject)Instantiate(prefab);
        effect.transform.SetParent(player.GO.transform, false);
        return effect;
    }

    public void EndDancer()
    {
        mDancing = false;
        mDancerIndex = -1;
        mDancerFriendIndex = -1;
        foreach (GameObject effect in mDancerEffects.Values)
        {
            if (effect != null)
            {
                Destroy(effect);
            }
        }
        mDancerEffects.Clear();
    }

    /// <summary>A feast of that kind starts: no guest is placed yet.</summary>
    public void StartFeastPosition(eFastType type)
    {
        mFeastType = type;
        EndFeast();
    }

    public MainCityPlayerData GetFeastPlayerInfo(int index)
    {
        MainCityPlayerData p;
        mFeastPlayers.TryGetValue(index, out p);
        return p;
    }

    /// <summary>Places feast guest index (made when new) at pos turned by euler.</summary>
    public MainCityPlayerData SetFeastPlayerPosition(int index, Vector3 pos, Vector3 euler)
    {
        MainCityPlayerData p = GetFeastPlayerInfo(index);
        if (p == null)
        {
            p = new MainCityPlayerData();
            p.GO = new GameObject("FeastPlayer_" + index);
            mFeastPlayers.Add(index, p);
        }
        p.GO.transform.position = pos;
        p.GO.transform.eulerAngles = euler;
        return p;
    }

    public void EndFeast()
    {
        foreach (MainCityPlayerData p in mFeastPlayers.Values)
        {
            RemovePlayer(p);
        }
        mFeastPlayers.Clear();
    }

    /// <summary>Takes away the other players, the feast guests and the dancers; the player stays.</summary>
    public void Clear()
    {
        foreach (MainCityPlayerData p in PlayerList)
        {
            RemovePlayer(p);
        }
        PlayerList.Clear();
        mPlayers.Clear();
        EndFeast();
        EndDancer();
        DeleteMoveData();
    }

    /// <summary>Leaves the city; all also forgets the player's avatar and the team frame.</summary>
    public void Dispose(bool all)
    {
        Clear();
        State = CityState.CityState_None;
        LoadingCount = 0;
        mMainInterface = null;
        if (all)
        {
            RemovePlayer(mPlayer);
            mPlayer = null;
            mTeamFrameID = 0;
            mTeamCopyId = 0;
        }
    }

    private static void RemovePlayer(MainCityPlayerData p)
    {
        if (p != null && p.GO != null)
        {
            Destroy(p.GO);
        }
    }
}
