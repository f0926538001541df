/*
 * Tests UI loading against bundles written as plain folders and files under a temp folder. A
 * dependency list maps each frame bundle to its atlas bundles, and an icon atlas holds two sprite
 * names. Each prefab names a LoadProbe with an id, so the order of loads can be read from
 * LoadProbe.Made. Before each test the constructor loads the UI config and waits for
 * ComponentFinish. The tests then open frames by FrameConfig id or by path, set icons and load
 * effects, stepping the player loop until loading settles. Dispose destroys the manager, resets
 * the loop and clears the paths and config tables.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Logic;
using SimpleFramework.Manager;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;
using Object = UnityEngine.Object;

/// <summary>A component a test prefab names: each one loaded from a bundle is listed, in load order.</summary>
public class LoadProbe : MonoBehaviour
{
    /// <summary>
    /// Static and filled from the constructor, so it records every instance in creation order
    /// across loads; tests clear it before they measure.
    /// </summary>
    public static readonly List<LoadProbe> Made = new List<LoadProbe>();
    public string id;

    public LoadProbe()
    {
        Made.Add(this);
    }
}

/// <summary>UI loading through UIManager.Instance.LoadTool from bundle folders written to a temp folder.</summary>
public class UiTests : IDisposable
{
    /// <summary>
    /// A new GUID per test instance, so no two instances share bundle folders.
    /// </summary>
    readonly string dir = Path.Combine(Path.GetTempPath(), "uitest" + Guid.NewGuid().ToString("N"));
    readonly UIManager ui;

    public UiTests()
    {
        PlayerLoop.Reset();
        LoadProbe.Made.Clear();
        // Both roots point at the temp folder, so a bundle is found under either of them.
        Settings.StreamingAssetsPath = Settings.PersistentDataPath = dir;
        // bag depends on atlases a and b, shop on a alone, and broken on gone, for which no bundle
        // is written; IconList names the icons prefab.
        Bundle("ui/dependency.assetbundle", "dependency.json",
            "{\"UIList\":[{\"target\":\"ui/bag.assetbundle\",\"dependencys\":[\"frameatlas/a.assetbundle\",\"frameatlas/b.assetbundle\"]}," +
            "{\"target\":\"ui/shop.assetbundle\",\"dependencys\":[\"frameatlas/a.assetbundle\"]}," +
            "{\"target\":\"ui/broken.assetbundle\",\"dependencys\":[\"frameatlas/gone.assetbundle\"]}],\"IconList\":[\"icons\"]}");
        // The icon atlas's prefab names a UIAtlas with the sprites sword and shield, which SetIcon
        // and the portrait test use.
        Bundle("iconatlas/iconatlasall.assetbundle", "icons.prefab", "UIAtlas mSprites=sword,shield");
        foreach (string name in new[] { "a", "b", "bag", "shop", "broken" })
        {
            // One-letter names are atlas bundles and the rest are frame bundles; each prefab's
            // LoadProbe id is its bundle name.
            Bundle((name.Length == 1 ? "frameatlas/" : "ui/") + name + ".assetbundle", name + ".prefab", "LoadProbe id=" + name);
        }
        // Folders with no files, so these bundles exist but contain nothing.
        foreach (string empty in new[] { "commonatlas/commonatlas", "ui/moneyframe", "ui/tip" })
        {
            Directory.CreateDirectory(Path.Combine(dir, empty + ".assetbundle"));
        }
        // Frame 5's path is in mixed case, and the load reports it as ui/bag.assetbundle; frame 6
        // has a missing atlas, and frame 7 has no bundle at all.
        FrameConfig.m_dic = new Dictionary<int, FrameConfig>
        {
            { 5, new FrameConfig { mId = 5, mPath = "UI/Bag.assetbundle" } },
            { 6, new FrameConfig { mId = 6, mPath = "ui/broken.assetbundle" } },
            { 7, new FrameConfig { mId = 7, mPath = "ui/nothing.assetbundle" } },
        };

        ui = new GameObject("GameManager").AddComponent<UIManager>();
        ui.UI_Parent = new GameObject("UI_Parent");
        ui.LoadUIConfig();
        // Up to 5 s of loop time in 0.02 s frames; the probes made while the config loaded are
        // then cleared.
        Assert.True(PlayerLoop.RunUntil(() => ui.ComponentFinish, 5f, 0.02f));
        LoadProbe.Made.Clear();
    }

    public void Dispose()
    {
        Object.DestroyImmediate(ui.gameObject);
        PlayerLoop.Reset();
        FrameConfig.m_dic = null;
        RoleAttrConfig.m_dic = null;
        Settings.StreamingAssetsPath = Settings.PersistentDataPath = null;
        Directory.Delete(dir, true);
    }

    /// <summary>
    /// A bundle here is a folder that holds one file with the given text.
    /// </summary>
    void Bundle(string bundle, string file, string text)
    {
        string folder = Path.Combine(dir, bundle);
        Directory.CreateDirectory(folder);
        File.WriteAllText(Path.Combine(folder, file), text);
    }

    static string[] Probes()
    {
        return LoadProbe.Made.Select(p => p.id).ToArray();
    }

    [Fact]
    public void FrameLoadsAfterItsAtlasesAndEachAtlasOnce()
    {
        List<string> loaded = new List<string>();
        string[] atBag = null;
        // atBag keeps the probe list as it was at the first load event, which is the bag's, so it
        // shows what had loaded by then.
        Action<CoreEvent<string>> onLoaded = e =>
        {
            loaded.Add(e.Data);
            atBag = atBag ?? Probes();
        };
        EventMgr.Instance.AddEventListener(EVENT_TYPE.ET_FRAME_LOAD_SUCCESS, onLoaded);

        // One frame is opened by id and one by path in the same frame; shop shares atlas a with
        // bag.
        ui.OpenFrame(5);
        ui.LoadTool.LoadFrame("ui/shop.assetbundle");
        bool done = PlayerLoop.RunUntil(() => loaded.Count == 2, 5f, 0.02f);
        EventMgr.Instance.RemoveEventListener(EVENT_TYPE.ET_FRAME_LOAD_SUCCESS, onLoaded);

        Assert.True(done);
        Assert.Equal(new[] { "ui/bag.assetbundle", "ui/shop.assetbundle" }, loaded);
        // By the time the bag is reported, both its atlases were loaded and then the bag itself.
        Assert.Equal(new[] { "a", "b", "bag" }, atBag);
        // Atlas a, needed by both frames, was made only once.
        Assert.Equal(1, Probes().Count(p => p == "a"));
        Assert.True(ui.FrameActive(5));
        Assert.NotNull(ui.UI_Parent.transform.Find("bag"));
        Assert.Equal("shop", ui.LoadTool.GetFrame("ui/shop.assetbundle").name);

        UISprite icon = new GameObject("icon").AddComponent<UISprite>();
        // SetIcon finds shield in the icons atlas and sets both the sprite name and the atlas.
        ui.LoadTool.SetIcon("shield", icon);
        Assert.Equal("shield", icon.spriteName);
        Assert.Same(ui.LoadTool.GetAtlas("icons"), icon.atlas);
    }

    [Fact]
    public void PortraitShowsTheRolesIconAndFrame()
    {
        // Role 7 has Iconid3 shield, which the asserts later find on the background sprite.
        RoleAttrConfig.m_dic = new Dictionary<int, RoleAttrConfig> { { 7, new RoleAttrConfig { Id = 7, Iconid = "sword", Iconid3 = "shield" } } };
        GameObject go = new GameObject("portrait");
        PortraitIconTemplate portrait = go.AddComponent<PortraitIconTemplate>();
        portrait.bkgSprite = go.AddComponent<UISprite>();
        portrait.iconSprite = new GameObject("i").AddComponent<UISprite>();
        portrait.selector = new GameObject("s").AddComponent<UISprite>();
        portrait.equipUser = new GameObject("e").AddComponent<UISprite>();
        // Both sprites start disabled, so the asserts show that loading the portrait turns them
        // on.
        portrait.bkgSprite.enabled = portrait.iconSprite.enabled = false;

        portrait.InitPortrait(7, false);
        portrait.SetSelected(false);
        // Role 8 has no RoleAttrConfig row.
        portrait.InitBossRushPortrait(8);

        Assert.Equal("shield", portrait.bkgSprite.spriteName);
        Assert.Same(ui.LoadTool.GetAtlas("icons"), portrait.bkgSprite.atlas);
        Assert.True(portrait.bkgSprite.enabled && portrait.iconSprite.enabled);
        Assert.False(portrait.equipUser.enabled || portrait.selector.enabled);
        // Role 8 has no row: the icon is cleared, the frame stays.
        Assert.Equal(string.Empty, portrait.iconSprite.spriteName);
        Assert.Equal("shield", portrait.bkgSprite.spriteName);
    }

    [Fact]
    public void MissingBundlesEndTheLoadWithoutAFrame()
    {
        ui.OpenFrame(6);
        ui.OpenFrame(7);
        // Both loads are still pending right after the calls.
        Assert.True(ui.HasUILoading);

        // Frame 6 fails on its missing atlas and frame 7 on its missing bundle, and both failures
        // end the loading state.
        Assert.True(PlayerLoop.RunUntil(() => !ui.HasUILoading, 5f, 0.02f));
        Assert.False(ui.HaveFrame(6) || ui.HaveFrame(7));
        Assert.Null(ui.LoadTool.GetFrame("ui/broken.assetbundle"));
        // The broken frame's own bundle was never opened once its atlas failed.
        Assert.Empty(Probes());
    }

    [Fact]
    public void ASecondConfigLoadEndsToo()
    {
        // The constructor already loaded the config once, and a second load must also reach
        // ComponentFinish.
        ui.LoadUIConfig();
        Assert.True(PlayerLoop.RunUntil(() => ui.ComponentFinish, 5f, 0.02f));
    }

    [Fact]
    public void IconNoAtlasHoldsClearsTheNameAndKeepsTheAtlas()
    {
        UISprite icon = new GameObject("icon").AddComponent<UISprite>();
        ui.LoadTool.SetIcon("sword", icon);
        // Keeps the atlas set by the first call, to compare after the unknown name.
        UIAtlas atlas = icon.atlas;

        ui.LoadTool.SetIcon("axe", icon);

        // axe is in no atlas, so CheckExsit is false, and SetIcon has cleared the name but kept
        // the previous atlas.
        Assert.False(ui.LoadTool.CheckExsit("axe"));
        Assert.Equal(string.Empty, icon.spriteName);
        Assert.Same(atlas, icon.atlas);
    }

    [Fact]
    public void EffectAskedForTwiceWhileLoadingLoadsOnceAndCallsBothBack()
    {
        // Written in lower case while the requests below use mixed case.
        Bundle("effect/ui/hit.assetbundle", "hit.prefab", "LoadProbe id=hit");
        List<Object> first = new List<Object>();
        List<Object> second = new List<Object>();

        // The second request comes before the first load finishes; both callbacks get the same
        // object, and the prefab is made once.
        ui.LoadUIEffect("Effect/UI/Hit.assetbundle", first.Add);
        ui.LoadUIEffect("Effect/UI/Hit.assetbundle", second.Add);
        // Half a second of loop time in 0.02 s frames.
        PlayerLoop.Run(0.5f, 0.02f);

        Assert.Single(first);
        Assert.Single(second);
        Assert.Same(first[0], second[0]);
        Assert.Equal(new[] { "hit" }, Probes());
    }
}
