/*
 * Checks that config tables round-trip through the packed binary asset format. Pack parses CSV
 * rows with the table's own dic_Serialize, optionally pools their strings, and writes pool and
 * rows to a .bytes file under a per-test temporary root. Each table's Get then loads from
 * ConfigManager.ConfigRoot on first use. The constructor points the root at a fresh directory and
 * nulls the cached tables so Get reloads, and Dispose restores the old root, drops the caches and
 * deletes the directory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Assets.Scripts.Config;
using Xunit;

public class ConfigTests : IDisposable
{
    readonly string oldRoot = ConfigManager.ConfigRoot;
    /// <summary>
    /// A Guid-named directory for each test instance, so runs do not read each other's assets.
    /// </summary>
    readonly string dir = Path.Combine(Path.GetTempPath(), "cfgtest" + Guid.NewGuid().ToString("N"));

    public ConfigTests()
    {
        Directory.CreateDirectory(dir);
        ConfigManager.ConfigRoot = dir;
        AIGroupConfig.m_dic = null;
        IntimacyReward.m_dic = null;
        Equipwashskill.m_dic = null;
    }

    public void Dispose()
    {
        ConfigManager.ConfigRoot = oldRoot;
        AIGroupConfig.m_dic = null;
        IntimacyReward.m_dic = null;
        Equipwashskill.m_dic = null;
        LanguageConfig.m_dic = null;
        Directory.Delete(dir, true);
    }

    // The authoring path: rows from CSV, their strings pooled, then pool and rows packed as the asset.
    void Pack(string name, IGameConfig maker, string csv, bool pool = true)
    {
        // maker serves only as a parser: its dic_Serialize turns the CSV into a keyed dictionary
        // whose values are the rows.
        List<IGameConfig> rows = maker.dic_Serialize(csv).Values.Cast<IGameConfig>().ToList();
        List<string> strs = new List<string>();
        if (pool)
            rows.ForEach(r => r.CollectStr(strs));
        using (BinaryWriter bw = new BinaryWriter(File.Create(Path.Combine(dir, name + ".bytes"))))
        {
            // Layout: string count, each pooled string, row count, then each row, which writes its
            // strings against the strs list.
            bw.Write(strs.Count);
            strs.ForEach(bw.Write);
            bw.Write(rows.Count);
            rows.ForEach(r => r.Write(bw, strs));
        }
    }

    [Fact]
    public void TablesPackedFromCsvLoadBack()
    {
        // Row 1 covers semicolon lists of ints and floats, an empty cell and a quoted cell holding
        // a comma; row 2 leaves most cells empty.
        Pack("AIGroupConfig", new AIGroupConfig(),
            "Group_ID,BaseType,BaseValue,Correction,BaseType_Value,InterTime,IsRandom,CommonAI,SpecialAI,Option\n" +
            "1,3;5,10,,2,0.5;1.25,1,7;8,9,\"Hit, then run\"\n2,,0,,0,,0,,,Hit\n");
        Pack("IntimacyReward", new IntimacyReward(),
            "id,needcondition,reward,description\n10,100;200,gold|5;gem|1,Friends\n11,300,gold|5,\n");

        AIGroupConfig a = AIGroupConfig.Get(1);
        Assert.Equal(new[] { 3, 5 }, a.BaseType);
        Assert.Equal(10, a.BaseValue);
        // An empty array cell loads as null, not as an empty array.
        Assert.Null(a.Correction);
        Assert.Equal(new[] { 0.5f, 1.25f }, a.InterTime);
        Assert.Equal(new[] { 7, 8 }, a.CommonAI);
        Assert.Equal("Hit, then run", a.Option);
        Assert.Equal("Hit", AIGroupConfig.Get(2).Option);
        Assert.Null(AIGroupConfig.Get(3));

        IntimacyReward r = IntimacyReward.Get(10);
        Assert.Equal(new[] { 100, 200 }, r.needcondition);
        Assert.Equal(new[] { "gold|5", "gem|1" }, r.reward);
        Assert.Equal("Friends", r.description);
        // Both rows hold gold|5, which the pool stores once, so the loaded rows share one string
        // instance.
        Assert.Same(r.reward[0], IntimacyReward.Get(11).reward[0]);
        Assert.Null(IntimacyReward.Get(11).description);

        Pack("Equipwashskill", new Equipwashskill(), "ID,WashSkillIcon,show_level,Option\n1,icon,3,Wash\n2,,4,\n");
        Assert.Equal("Wash", Equipwashskill.Get(1).Option);
        Assert.Equal(4, Equipwashskill.Get(2).show_level);
    }

    [Fact]
    public void MissingAssetStaysUnloadedAndIsTriedAgain()
    {
        // Get with no asset returns null and leaves m_dic null, so packing the file afterwards
        // lets the next Get load it.
        Assert.Null(AIGroupConfig.Get(1));
        Assert.Null(AIGroupConfig.m_dic);
        Pack("AIGroupConfig", new AIGroupConfig(), "Group_ID,BaseValue\n1,4\n");
        Assert.Equal(4, AIGroupConfig.Get(1).BaseValue);
    }

    [Fact]
    public void StringSlotsOfMinusOneAndMinusTwo()
    {
        // With no pool every string goes inline (-2); an empty one is written -1 and reads as null.
        Pack("AIGroupConfig", new AIGroupConfig(), "Group_ID,Option\n1,inline\n2,\n", pool: false);
        Assert.Equal("inline", AIGroupConfig.Get(1).Option);
        Assert.Null(AIGroupConfig.Get(2).Option);
    }

    [Fact]
    public void LanguageTableLoadsFromItsCsv()
    {
        Directory.CreateDirectory(Path.Combine(dir, "language"));
        // The language table is read straight from its CSV under language/, and a quoted value
        // keeps its comma.
        File.WriteAllText(Path.Combine(dir, "language/language_config.csv"), "mKey,mValue0\nhello,\"Hi, you\"\n");
        LanguageConfig.m_dic = null;
        Assert.Equal("Hi, you", LanguageConfig.Get("hello").mValue0);
        Assert.Null(LanguageConfig.Get("absent"));
    }
}
