/*
 * Checks CDBWorker's account and role records and the server tables it fills at start. An account
 * name gives -1 until it is created, and then the new id is found by name. Each role id lies in
 * 100000001..int.MaxValue, and a later role gets a larger one; roles are found by name and by id.
 * Player data reaches the cache only through LoadPlayerData. The mob, skill, drop, store and
 * map-placement tables hold the rows the facts name.
 */
using Xunit;

public class CDBWorkerTests
{
    public CDBWorkerTests()
    {
        Assert.NotNull(TestWorld.Dir);
    }

    [Fact]
    public void AccountIsCreatedThenFound()
    {
        // -1 marks an unknown account; the name is used by no other fact, so a -1 here means only
        // that this fact has not created it yet.
        Assert.Equal(-1, CDBWorker.GetAccountID("dbworker-account"));
        int nID = CDBWorker.CreateAccount("dbworker-account");
        Assert.True(nID > 0);
        Assert.Equal(nID, CDBWorker.GetAccountID("dbworker-account"));
    }

    [Fact]
    public void CreatedRoleIsFoundByNameAndOidAndLoads()
    {
        int nAccount = CDBWorker.CreateAccount("dbworker-role-account");
        long nOid = CDBWorker.Instance.CreateRole(nAccount, "dbworker-role", 15, 1, 20030, 2);
        // CreateRole returns a long, but the id must still fit an int, and a second role must get
        // a larger id than the first.
        Assert.True(nOid >= 100000001 && nOid <= int.MaxValue);
        Assert.True(CDBWorker.Instance.CreateRole(nAccount, "dbworker-role2", 15, 1, 20030, 2) > nOid);
        Assert.Equal(nOid, CDBWorker.GetRoleByName("dbworker-role"));
        // An unknown name may give 0 or a negative value, so only <= 0 is asserted.
        Assert.True(CDBWorker.GetRoleByName("nobody") <= 0);
        Assert.Equal("dbworker-role", CDBWorker.GetRoleByOid(nOid));
        // An unknown oid gives the empty string, not null.
        Assert.Equal("", CDBWorker.GetRoleByOid(5));

        // GetPlayerData only reads the cache: it is null until LoadPlayerData has filled it, and
        // afterwards it hands back that same object.
        Assert.Null(CDBWorker.Instance.GetPlayerData(nOid));
        VSPlayerData pData = CDBWorker.Instance.LoadPlayerData(nOid);
        Assert.Equal(20030, pData.nVocation);
        Assert.Equal(1, pData.m_curLV);
        Assert.Same(pData, CDBWorker.Instance.GetPlayerData(nOid));
        Assert.Null(CDBWorker.Instance.LoadPlayerData(5));
    }

    [Fact]
    public void InitFillsTheServerTablesAndMapPlacements()
    {
        Assert.NotNull(MOBDB.Instance.GetMobData(20029));
        Assert.NotNull(SkillDB.Instance.GetSkillData(16));
        // Drop ids 1 through 29 must each be present, with no gaps.
        for (int id = 1; id <= 29; id++)
            Assert.NotNull(DBDropLib.Instance().GetDropData(id));
        Assert.Equal(90, StoreLib.Instance().GetStoreItem(31001).m_price);
        Assert.Equal(30039, MapMobDataManage.Instance.GetMapMobData(15)[7].nMobId);
        // A map with no placements gives null, not an empty collection.
        Assert.Null(MapMobDataManage.Instance.GetMapMobData(99));
    }
}
