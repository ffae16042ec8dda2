using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using game.game.msginfo;
using TEngine;
using Xunit;

/// <summary>
/// Each job of the local server, reached by a client message through CNetBase.SendMsg and
/// GameMain's Update, checked on the decoded replies.
/// </summary>
public class LocalServerTests
{
    /// <summary>
    /// Single throws on none or several, so this also checks that the reply was not sent twice.
    /// </summary>
    static T One<T>(List<object> replies)
    {
        return replies.OfType<T>().Single();
    }

    /// <summary>
    /// A fresh 9-character name for each call, since the database persists across tests in the same
    /// run.
    /// </summary>
    static string NewName()
    {
        return "n" + Guid.NewGuid().ToString("N").Substring(0, 8);
    }

    [Fact]
    public void LoginOfNewAccountAndOfAccountWithRole()
    {
        string account = NewName();
        List<object> replies = TestWorld.Run("login " + account);
        Assert.Equal(1, One<S2C_Login_Result_Msg>(replies).Ret);
        // An account with no role gets a NonRole message after its login result.
        Assert.Single(replies.OfType<S2C_NonRole_Msg>());

        int nAccount = CDBWorker.GetAccountID(account);
        string first = NewName(), second = NewName();
        long nFirst = CDBWorker.Instance.CreateRole(nAccount, first, 15, 1, 20029, 1);
        replies = TestWorld.Run("login " + account);
        S2C_Role_Msg role = One<S2C_Role_Msg>(replies);
        Assert.Equal(nFirst, role.Uniqueid);
        Assert.Equal(first, role.Name);
        Assert.Equal(nFirst, One<S2C_RoleInfo_Msg>(replies).Uniqueid);
        Assert.Equal(100, One<S2C_RoleInfo_Msg>(replies).Curlv);
        Assert.Empty(replies.OfType<S2C_NonRole_Msg>());

        // Each role of the account under its own name, and logging in makes no role.
        CDBWorker.Instance.CreateRole(nAccount, second, 15, 1, 20029, 1);
        replies = TestWorld.Run("login " + account);
        // Roles are listed in creation order, and RoleInfo is still sent for the first role only.
        Assert.Equal(new[] { first, second }, replies.OfType<S2C_Role_Msg>().Select(r => r.Name));
        Assert.Equal(nFirst, One<S2C_RoleInfo_Msg>(replies).Uniqueid);
        Assert.Equal(2, tengine.db.DBGetInt(10, "select count(*) from role where account_id=" + nAccount));
    }

    [Fact]
    public void CreateRoleThenTakenNameThenSecondRole()
    {
        string account = NewName(), name = NewName();
        TestWorld.Run("login " + account);
        // The arguments are name, vocation and vocation head, as the static info test shows.
        List<object> replies = TestWorld.Run("create " + name + " 20030 2");
        S2C_Create_Role_Result_Msg result = One<S2C_Create_Role_Result_Msg>(replies);
        Assert.Equal(name, result.Name);
        Assert.Equal(20030, result.Vocation);
        Assert.Equal(result.Uniqueid, One<S2C_RoleInfo_Msg>(replies).Uniqueid);
        Assert.Equal(name, CDBWorker.GetRoleByOid(result.Uniqueid));

        // A name already taken is refused with 1.
        Assert.Equal(1, One<S2C_Create_Role_Error_Msg>(TestWorld.Run("create " + name + " 20030 2")).Ret);
        TestWorld.Run("login " + account);
        // After logging in again, a second role made by message is refused with 2, even though the
        // database holds two roles per account in the login test.
        Assert.Equal(2, One<S2C_Create_Role_Error_Msg>(TestWorld.Run("create " + NewName() + " 20030 2")).Ret);
    }

    [Fact]
    public void ServerTimeIsNow()
    {
        // This is milliseconds since 1970-01-01. A minute either way allows for the run's own
        // delay.
        long now = (long)(DateTime.UtcNow - DateTime.Parse("1970-1-1")).TotalMilliseconds;
        Assert.InRange(One<S2C_RepplyServerTime_Msg>(TestWorld.Run("time")).Time, now - 60000, now + 60000);
    }

    [Fact]
    public void EnterGameLoadsTheMapAndSendsAllFish()
    {
        string name = NewName();
        TestWorld.Run("login " + name);
        long nOid = One<S2C_RoleInfo_Msg>(TestWorld.Run("create " + name + " 20029 1")).Uniqueid;
        List<object> replies = TestWorld.Run("enter " + nOid + " 15");
        S2C_Enter_Game_Result_Msg result = One<S2C_Enter_Game_Result_Msg>(replies);
        Assert.Equal(0, result.Ret);
        Assert.Equal(1, result.Lineid);
        // Entering map 15 places the sprites 1510001 to 1510007.
        for (long nMob = 1510001; nMob <= 1510007; nMob++)
            Assert.NotNull(DNet.smain.SpriteManager.GetPlayer(nMob));
        IList<string> fish = One<S2C_SendAllGameFishData_Msg>(replies).FishDataList;
        // The fish list is flat, five strings per sprite: the oid, then name and three values. A
        // new role shows 0, 0, 100.
        Assert.Equal(5 * DNet.smain.SpriteManager.m_mapPlayer.Count, fish.Count);
        int nAt = fish.IndexOf(nOid.ToString());
        Assert.Equal(new[] { name, "0", "0", "100" }, fish.Skip(nAt + 1).Take(4));
        Assert.Empty(TestWorld.Run("loaded"));
    }

    [Fact]
    public void MoveSetsTheSpritePosition()
    {
        long nOid = TestWorld.NewPlayer();
        Assert.Empty(TestWorld.Run("move " + nOid + " 1.5 2 3"));
        Assert.Equal(1.5f, DNet.smain.SpriteManager.GetSprite(nOid).m_db.m_v.x);
    }

    [Fact]
    public void UseSkillEatsOnlyALighterFish()
    {
        long nOid = TestWorld.NewPlayer();
        // A fish outweighing the new player is not eaten and nothing is sent.
        Assert.Empty(TestWorld.Run("skill " + nOid + " 1510006 10"));
        List<object> replies = TestWorld.Run("skill " + nOid + " 1510007 10");
        // A new role starts at 100, as the revive test shows, and eating 1510007 raises it to 101.
        Assert.Equal(101, One<S2C_DropExp_Msg>(replies).Curexp);
        S2C_Player_BroadCast_Skill_Msg broadcast = One<S2C_Player_BroadCast_Skill_Msg>(replies);
        Assert.Equal(1510007, broadcast.Targetid);
        Assert.Equal(100000, broadcast.Hurt);

        // A fish's bite takes the player's weight, not its own: 1000 outweighs the player's 100.
        Skill_Data pSkill = SkillDB.Instance.GetSkillData(12);
        pSkill.fHurt = 1000;
        try
        {
            // Fish 1510005 bites the player with skill 12, and the player's value drops to 0.
            Assert.Equal(0, One<S2C_DropExp_Msg>(TestWorld.Run("skill 1510005 " + nOid + " 12")).Curexp);
        }
        finally
        {
            // SkillDB is shared, so the changed hurt is put back.
            pSkill.fHurt = 0;
        }
    }

    [Fact]
    public void ComboSkillHitsTwiceAndRewardsTheKillOnce()
    {
        long nOid = TestWorld.NewPlayer();
        TextWriter oldError = Console.Error;
        StringWriter log = new StringWriter();
        // Drop messages go to Console.Error. It is restored in finally so a failing test does not
        // keep it captured.
        Console.SetError(log);
        S2C_Player_BroadCast_ComboSkill_Msg broadcast;
        try
        {
            broadcast = One<S2C_Player_BroadCast_ComboSkill_Msg>(TestWorld.Run("combo " + nOid + " 1510001 10"));
        }
        finally
        {
            Console.SetError(oldError);
        }
        Assert.Equal(6, broadcast.ResultCount);
        Assert.Equal(new[] { 0, 100000 }, broadcast.ResultList.Take(2));
        // Each drop logs one line.
        Assert.Single(log.ToString().Split('\n'), l => l.Contains("掉落了"));
    }

    [Fact]
    public void MercenaryWhoseMasterIsGoneStillFinishesItsSkills()
    {
        TestWorld.NewPlayer();
        MOBDB.Instance.AddData("90001,佣兵,6,1,100,1,1,10,7,,6,ai_no_attack,1");
        // Master 0 matches no player. Each entry is an id followed by coordinates, x first, as the
        // loaded XList shows.
        long nMercenary = One<S2C_MercenaryLoaded_Msg>(TestWorld.Run("mercenary 0 90001:1:2:3")).GetOid(0);
        Assert.Single(TestWorld.Run("combo " + nMercenary + " 1510001 10").OfType<S2C_Player_BroadCast_ComboSkill_Msg>());
        Assert.Single(TestWorld.Run("area " + nMercenary + " 1510001 10 1510001").OfType<S2C_Player_BroadCast_AreaSkill_Msg>());
    }

    [Fact]
    public void SummonSkillPlacesATrap()
    {
        long nOid = TestWorld.NewPlayer();
        S2C_Player_BroadCast_CallSkill_Msg broadcast = One<S2C_Player_BroadCast_CallSkill_Msg>(TestWorld.Run("summon " + nOid + " 1510001 10"));
        long nTrap = broadcast.GetSummonid(0);
        // Summoned traps take oids from 1000 to 1999 and record the caster as owner.
        Assert.InRange(nTrap, 1000, 1999);
        Assert.Equal(nOid, DNet.smain.SpriteManager.GetSprite(nTrap).m_db.m_nOwner);
    }

    [Fact]
    public void AreaSkillReportsEachTargetAndSkipsAnUnknownOne()
    {
        long nOid = TestWorld.NewPlayer();
        S2C_Player_BroadCast_AreaSkill_Msg broadcast = One<S2C_Player_BroadCast_AreaSkill_Msg>(TestWorld.Run("area " + nOid + " 1510002 10 1510002,1510003"));
        // Each hit target adds four values, starting with its oid. The unknown target 999 adds
        // none.
        Assert.Equal(new long[] { 1510002, 1, 0, 0, 1510003, 1, 0, 0 }, broadcast.ResultList);
        broadcast = One<S2C_Player_BroadCast_AreaSkill_Msg>(TestWorld.Run("area " + nOid + " 1510002 10 1510002,999"));
        Assert.Equal(new long[] { 1510002, 1, 0, 0 }, broadcast.ResultList);
    }

    [Fact]
    public void ReviveRestoresTheStartingWeight()
    {
        long nOid = TestWorld.NewPlayer();
        TestWorld.Run("skill " + nOid + " 1510007 10");
        // The earlier kill raised the value to 101, and reviving sets it back to 100.
        List<object> replies = TestWorld.Run("revive " + nOid + " 1");
        S2C_Player_BroadCast_Revive_Msg revive = One<S2C_Player_BroadCast_Revive_Msg>(replies);
        Assert.Equal(1, revive.Hp);
        Assert.Equal(16f, revive.Fx);
        Assert.Equal(100, One<S2C_DropExp_Msg>(replies).Curexp);
    }

    [Fact]
    public void StaticInfoRepliesUnder1136()
    {
        string name = NewName();
        TestWorld.Run("login " + name);
        long nOid = One<S2C_RoleInfo_Msg>(TestWorld.Run("create " + name + " 20031 3")).Uniqueid;
        S2C_ReplyPlayerStaticInfo_Msg info = One<S2C_ReplyPlayerStaticInfo_Msg>(TestWorld.Run("info " + nOid));
        Assert.Equal(name, info.Name);
        Assert.Equal(20031, info.Vocation);
        Assert.Equal(3, info.Vocationhead);
        // An oid with no role gets no reply.
        Assert.Empty(TestWorld.Run("info 5"));
    }

    [Fact]
    public void SandboxAnswersThePlayerWhoEntered()
    {
        TestWorld.NewPlayer();
        // Sandbox answers only after a player has entered.
        Assert.Single(TestWorld.Run("sandbox").OfType<SC_ReplySandboxMsg>());
    }

    [Fact]
    public void CurrencyTopUpAndExchangeAreSaved()
    {
        long nOid = TestWorld.NewPlayer();
        S2C_UpdateCurrecyNum_Msg start = One<S2C_UpdateCurrecyNum_Msg>(TestWorld.Run("currency " + nOid));
        Assert.Equal(1, start.IsStart);
        // The list alternates currency id and amount, so indexes 2 and 3 belong to currency 2.
        long nBefore = start.GetCurrecylist(3);

        S2C_UpdateCurrecyNum_Msg topup = One<S2C_UpdateCurrecyNum_Msg>(TestWorld.Run("topup " + nOid + " 2 500"));
        Assert.Equal(new long[] { 2, nBefore + 500 }, topup.CurrecylistList.Skip(2).Take(2));
        // The new amount is written to the currency table's currency2 column.
        Assert.Equal(1, tengine.db.DBGetInt(10, "select count(*) from currency where currency2=" + (nBefore + 500)));

        // 11001 costs 10 of currency 2, but its use script grants no currency: nothing is taken.
        Assert.Empty(TestWorld.Run("exchange " + nOid + " 11001"));
        Assert.Equal(1, tengine.db.DBGetInt(10, "select count(*) from currency where currency2=" + (nBefore + 500)));
    }

    [Fact]
    public void MercenariesAreLoadedForTheirMaster()
    {
        long nOid = TestWorld.NewPlayer();
        S2C_MercenaryLoaded_Msg loaded = One<S2C_MercenaryLoaded_Msg>(TestWorld.Run("mercenary " + nOid + " 30030:1:2:3 30031:4:5:6"));
        Assert.Equal(new[] { 30030, 30031 }, loaded.IdList);
        Assert.Equal(new[] { 1f, 4f }, loaded.XList);
        Assert.Equal(nOid, DNet.smain.SpriteManager.GetPlayer(loaded.GetOid(1)).m_db.m_masterOid);
    }

    [Fact]
    public void CallFishLoadsANewSprite()
    {
        S2C_SendCallFish_Msg called = One<S2C_SendCallFish_Msg>(TestWorld.Run("callfish 30032"));
        Assert.Equal(30032, called.Id);
        Assert.Equal(30032, DNet.smain.SpriteManager.GetPlayer(called.Oid).m_db.m_nItemID);
    }

    [Fact]
    public void BadCommandSendsNothing()
    {
        // A command with missing arguments and an unknown command both send nothing.
        Assert.Empty(TestWorld.Run("skill 1"));
        Assert.Empty(TestWorld.Run("bogus"));
    }
}
