using System;
using System.Globalization;
using System.Linq;
using Xunit;

/// <summary>
/// The data tables: each one's lookups, then the rules their comments state.
/// </summary>
public class DataTableTests
{
    static DataTableTests()
    {
        // Tables nothing in the game loads yet; loaded once, since some refuse a second load.
        StoreDB.Instance.LoadData();
        CheckpointDB.Instance.LoadData();
        FishPathDB.Instance.LoadData();
        MapConfigDB.Instance.LoadData();
        AccountDB.Instance.LoadData();
        CurrencyDB.Instance.LoadData();
    }

    /// <summary>
    /// Reading TestWorld.Dir makes TestWorld initialise before any test body here runs.
    /// </summary>
    public DataTableTests()
    {
        Assert.NotNull(TestWorld.Dir);
    }

    [Fact]
    public void ItemDBFindsItemsAndTheLastRepeatedIdWins()
    {
        Assert.Equal("法宝1", ItemDB.Instance.GetItemData(11001).m_item_name);
        // An empty field reads as an empty string.
        Assert.Equal("", ItemDB.Instance.GetItemData(11001).m_res_id);
        Assert.Null(ItemDB.Instance.GetItemData(1));
        Assert.Equal(27, ItemDB.Instance.GetAllItemType(1).Count);
        // A later row with the same id replaces the earlier one.
        ItemDB.Instance.AddData("99001,旧,5,0,1,,a,b,1,1");
        ItemDB.Instance.AddData("99001,新,5,0,1,,a,b,1,1");
        Assert.Equal("新", ItemDB.Instance.GetItemData(99001).m_item_name);
        // The type list holds the repeated id once.
        Assert.Equal(new[] { 99001 }, ItemDB.Instance.GetAllItemType(5));
    }

    [Fact]
    public void MobAiAndSkillTablesKeepTheFirstRecord()
    {
        TMOB_DATA shark = MOBDB.Instance.GetMobData(30036);
        Assert.Equal("ai_initiative_blame", shark.ai);
        Assert.Equal(4, shark.mCamps);
        Assert.Equal(1.5f, MOBDB.Instance.GetMobData(20029).fAttack_range);
        // MOBDB ignores a repeated id and keeps the first record object.
        MOBDB.Instance.AddData("30036,重复,1,1,1,1,1,1,1,x,1,ai_tower,1");
        Assert.Same(shark, MOBDB.Instance.GetMobData(30036));
        Assert.Null(MOBDB.Instance.GetMobData(1));

        AI_Data chase = AIDB.Instance.GetAIData("ai_initiative_blame");
        Assert.True(chase.m_ai_is_chase && chase.m_ai_attack && !chase.m_ai_is_follow);
        Assert.Null(AIDB.Instance.GetAIData("none"));
        // AIDB throws on a repeated name instead, since ai_tower is already there.
        Assert.Throws<ArgumentException>(() => AIDB.Instance.AddData("ai_tower,1,1,1,1,1"));

        Assert.Equal("Effect/WOW", SkillDB.Instance.GetSkillData(16).sHitEffect);
        // SkillDB keeps the first record too.
        SkillDB.Instance.AddData("16,别的,Ta,0.1,1,1,0.0,0.0,attack,0.0,0,1,x,5,0,0,0");
        Assert.Equal("机械鱼爆炸", SkillDB.Instance.GetSkillData(16).sChnName);
    }

    [Fact]
    public void StoreTablesFindByTypeAndPosition()
    {
        Assert.Equal(9, StoreDB.Instance.GetTypeStore(3).Count);
        Assert.Equal(31004, StoreDB.Instance.GetStore(3, 4).nItemID);
        // Type 3 holds nine positions, so position 10 is absent.
        Assert.Null(StoreDB.Instance.GetStore(3, 10));
        // A repeated item id keeps its first store type, 1.
        StoreDB.Instance.AddData("9,别的,11001,1,1,1,1");
        Assert.Equal(1, StoreDB.Instance.GetStoreData(11001).nStoreType);

        StoreLib store = StoreLib.Instance();
        // Sorted because the type list's order is not what is checked.
        Assert.Equal(Enumerable.Range(21001, 9), store.GetTypeItem(2).OrderBy(x => x));
        Assert.Equal(111, store.GetStoreItem(31004).m_price);
        Assert.Null(store.GetStoreItem(1));
        Assert.Equal(21003, store.GetStoreItem(2, 3).m_itemID);
        Assert.Equal(11003, store.GetMallItem(1, 3).m_itemID);
        Assert.Equal(9, store.MaxItemNum(1));
        Assert.Equal(11001, store.storeTitleData[1].m_itemID);
        // The mall holds no type 2.
        Assert.False(store.allMallData.ContainsKey(2));
    }

    [Fact]
    public void DecimalsReadTheSameWhateverTheCulture()
    {
        CultureInfo old = CultureInfo.CurrentCulture;
        // de-DE writes decimals with a comma, so a culture-bound parse would misread "2.5".
        CultureInfo.CurrentCulture = new CultureInfo("de-DE");
        try
        {
            MOBDB.Instance.AddData("90002,别的,3,1,1,2.5,1,1,1,x,1,ai_tower,1");
            Assert.Equal(2.5f, MOBDB.Instance.GetMobData(90002).fAttack_range);
            SkillDB.Instance.AddData("90,别的,Ta,0.5,1,1,0.0,0.0,attack,0.0,0,1,x,5,0,0,0");
            Assert.Equal(0.5f, SkillDB.Instance.GetSkillData(90).fAllAniTime);
            FishPathDB.Instance.AddData("9,1,-37.39,45.7,-45.0");
            Assert.Equal(-37.39f, FishPathDB.Instance.GetFishPathData(9).path[1][0].x);
        }
        finally
        {
            CultureInfo.CurrentCulture = old;
        }
    }

    [Fact]
    public void CheckpointsKeepTheirGoalsAndRefuseARepeatedId()
    {
        Checkpoint_Data pData = CheckpointDB.Instance.GetCheckpointData(5);
        Assert.Equal("拯救剑鱼", pData.m_data[0].sDescribe);
        Assert.Equal(100, pData.nReward);
        Assert.Equal(0, pData.nReward2);
        // Goal type 1 has a target of 500; type 3 has no goal.
        Assert.Equal(500, pData.GetTypeData(1).nCompleteConditions);
        Assert.Null(pData.GetTypeData(3));
        Assert.Null(CheckpointDB.Instance.GetCheckpointData(21));
        // A repeated checkpoint id throws.
        Assert.Throws<ArgumentException>(() => CheckpointDB.Instance.AddData("5,1,1,a,0,1,1,b,0,1,1,c,0,1"));
        // A new Checkpoint_Data has no goal list, so the lookup throws.
        Assert.Throws<NullReferenceException>(() => new Checkpoint_Data().GetTypeData(1));
    }

    [Fact]
    public void PathsAndMapsKeepTheirOrderAndFirstDefinition()
    {
        FishPath_Data path = FishPathDB.Instance.GetFishPathData(1);
        Assert.Equal(6, path.path.Count);
        // Points keep the order they have in the file.
        Assert.Equal(new[] { -37.39f, 29.7f, -37.89f, 28.8f, -37.7f }, path.path[1].Select(v => v.x));
        Assert.Null(FishPathDB.Instance.GetFishPathData(2));

        // A map with no camera path gives an empty string.
        Assert.Equal("", MapConfigDB.Instance.GetMapConfigData(1).sMapCameraPath);
        Assert.Equal("Scene/map6/MainCamera_map6", MapConfigDB.Instance.GetMapConfigData(10).sMapCameraPath);
        // A repeated map id keeps its first definition.
        MapConfigDB.Instance.AddData("10,Other,别的,x");
        Assert.Equal("Yu1", MapConfigDB.Instance.GetMapConfigData(10).sMapPathName);
    }

    [Fact]
    public void HomeAndDropTablesComeFromDb0AndKeepTheFirstRow()
    {
        CHomeLib.Instance().Init();
        // A second Init must not add the rows again.
        CHomeLib.Instance().Init();
        Assert.Equal(new[] { 1, 2 }, CHomeLib.Instance().GetHomeDataList(0).Select(d => d.m_id).OrderBy(x => x));
        CHomeData shrimp = CHomeLib.Instance().GetHomeDataList(1).Single();
        Assert.Equal("大虾", shrimp.m_stagename3);
        Assert.Equal(360, shrimp.m_stagemodelmaxtime3);
        Assert.Equal(2.0f, shrimp.m_radius_z);
        Assert.Null(CHomeLib.Instance().GetHomeData(9));

        DBDropData drop = DBDropLib.Instance().GetDropData(2);
        Assert.Equal((int)EDropType.Currency, drop.m_type);
        Assert.Equal(10, drop.m_count);
        // Reloading keeps 29 drops, not 58.
        DBDropLib.Instance().Init();
        Assert.Equal(29, DBDropLib.Instance().m_drop.Count);
        Assert.Null(DBDropLib.Instance().GetDropData(30));
    }

    [Fact]
    public void EmptyEmbeddedTablesSkipTheEmptyRow()
    {
        // These embedded tables hold only an empty row, which is skipped.
        Assert.Empty(AccountDB.Instance.allAccount);
        Assert.Empty(CurrencyDB.Instance.allRoleCurrency);
        Assert.Empty(RoleDB.Instance.roleData);
        AccountDB.Instance.AddData("1,alice,pw,100000001");
        Assert.Equal("alice", AccountDB.Instance.GetAccountData(100000001).sAccount);
        RoleDB.Instance.AddData("7,100000009,Nemo,5");
        Assert.Equal(100000009, RoleDB.Instance.GetMaxOid());
        Assert.Equal("Nemo", RoleDB.Instance.GetRoleData(100000009).sName);
        Assert.Equal(5, RoleDB.Instance.GetRoleData(100000009).nLeve);
        CurrencyDB.Instance.AddData("100000001,1,2,3");
        Assert.Equal(3, CurrencyDB.Instance.GetRoleCurrencyData(100000001).lCurrency3);
        // 3000000000 is past int.MaxValue, 2147483647, so this column overflows.
        Assert.Throws<OverflowException>(() => CurrencyDB.Instance.AddData("100000002,3000000000,0,0"));
    }

    [Fact]
    public void ItemOidsAndPositionsPackAndUnpack()
    {
        // Oid = 3 * 1000000 + 11001 = 3011001; the item id is what is left below a million.
        Assert.Equal(3011001, CDefines.CreateItemOid(3, 11001));
        Assert.Equal(11001, CDefines.GetItemID(3011001));
        // 3000 * 1000000 + 11001 passes int range.
        Assert.Equal(3000011001, CDefines.CreateItemOid(3000, 11001));
        // Each coordinate in tenths, three digits each: 12, 020, 035; 1.25 comes back as 1.2.
        Assert.Equal(12020035, CDefines.CreateItemPos(1.25f, 2f, 3.5f));
        UnityEngine.Vector3 v = CDefines.GetVector3FromPos(12020035);
        Assert.Equal(1.2f, v.x, 4);
        Assert.Equal(2.0f, v.y, 4);
        Assert.Equal(3.5f, v.z, 4);
    }
}
