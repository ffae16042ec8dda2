/*
 * Each fact makes a player with TestWorld.NewPlayer and makes it the hero. It then drives the
 * world with text commands through TestWorld.Run and checks the AI state in TestWorld.Api.m_mapAI
 * and the lines in TestWorld.LastOutput. Time passes only through "tick n", n frames of
 * Time.deltaTime, 1/30 s by default, so a frame count in these facts is seconds times 30. Facts
 * that change shared data, such as a skill's cooldown or an AI entry, put it back in finally so
 * the facts that follow see it unchanged.
 */
using game.game.msginfo;
using TEngine;
using UnityEngine;
using Xunit;

/// <summary>
/// The engine's AI state machine, skills and tab selection, driven through GameHost's client part
/// as the game's client drives them.
/// </summary>
public class ClientPartTests
{
    /// <summary>
    /// Asks the AI registered for nOid whether it is in the named state.
    /// </summary>
    static bool In(long nOid, string status)
    {
        return TestWorld.Api.m_mapAI[nOid].bStatus(status);
    }

    [Fact]
    public void RangedMobGoesFromIdleToAttackDeathDisappearAndRevives()
    {
        long nHero = TestWorld.NewPlayer();
        TestWorld.Run("move " + nHero + " 5 18 -45");
        TestWorld.Run("hero " + nHero);
        // Right after "ai" the mob is in move; it reaches attack only after the attack command and
        // one frame.
        TestWorld.Run("ai 1510007 range");
        Assert.True(In(1510007, "move"));
        TestWorld.Run("attack 1510007 " + nHero);
        TestWorld.Run("tick 1");
        Assert.True(In(1510007, "attack"));
        // The selected target is kept as an int, hence the cast of the long oid.
        Assert.Equal((int)nHero, TestWorld.Api.m_mapDB[1510007].GetSelTarget());

        TestWorld.Run("status 1510007 death");
        TestWorld.Run("tick 2");
        Assert.True(In(1510007, "death"));
        TestWorld.Run("tick 3");
        Assert.True(In(1510007, "disappear"));
        // Entering disappear hides the mob, which shows as a SetVisible line with False.
        Assert.Contains("SetVisible 1510007 False", TestWorld.LastOutput);

        // 30039 revives after 7 s.
        TestWorld.Run("tick 200");
        // 200 frames at 1/30 s is about 6.7 s, short of 7 s; the 20 more frames below bring it to
        // about 7.3 s, past the revive time.
        Assert.True(In(1510007, "disappear"));
        TestWorld.Run("tick 20");
        Assert.True(In(1510007, "move"));
        Assert.Contains("DoRelive 1510007", TestWorld.LastOutput);
    }

    [Fact]
    public void AttackLeavesWhenTheTargetGoesBeyondTheLeaveRange()
    {
        long nHero = TestWorld.NewPlayer();
        TestWorld.Run("hero " + nHero);
        TestWorld.Run("ai 1510005");
        // The hero is one unit off on x and one on z, about 1.41 away, near enough for the mob to
        // start attacking.
        Vector3 v = TestWorld.Api.m_mapPos[1510005];
        TestWorld.Api.DoSetPos(nHero, new Vector3(v.x + 1, v.y, v.z - 1));
        TestWorld.Run("attack 1510005 " + nHero);
        TestWorld.Run("tick 1");
        Assert.True(In(1510005, "attack"));
        // The line names the attacker, the target and skill 12.
        Assert.Contains("DoUseSkill 1510005 " + nHero + " 12", TestWorld.LastOutput);

        // At 1.5 units the mob leaves attack, while at 1.41 it stayed, so the leave range lies
        // between the two distances.
        TestWorld.Api.DoSetPos(nHero, new Vector3(v.x + 1.5f, v.y, v.z));
        TestWorld.Run("tick 1");
        Assert.True(In(1510005, "move"));
    }

    [Fact]
    public void HeroSkillGoesToTheServerAndTheReplyReleasesIt()
    {
        long nHero = TestWorld.NewPlayer();
        TestWorld.Run("hero " + nHero);
        TestWorld.Run("ai 1510007");
        TestWorld.Run("target 1510007");
        // This is the shared SkillDB entry, so the 2 s cooldown set here would reach every later
        // fact; finally puts it back to 0.
        Skill_Data pSkill = SkillDB.Instance.GetSkillData(10);
        pSkill.fCD = 2f;
        try
        {
            // The first cast sends C2S_UseSkill_Msg, and the broadcast among the replies Run
            // returns names the hero as Userid.
            S2C_Player_BroadCast_Skill_Msg broadcast = (S2C_Player_BroadCast_Skill_Msg)TestWorld.Run("cast 10").Find(r => r is S2C_Player_BroadCast_Skill_Msg);
            Assert.Contains("send C2S_UseSkill_Msg", TestWorld.LastOutput);
            Assert.Equal(nHero, broadcast.Userid);

            // With the cooldown running and no frame passed, the second cast gives no reply and
            // sends nothing.
            Assert.Empty(TestWorld.Run("cast 10"));
            Assert.DoesNotContain("send", TestWorld.LastOutput);
        }
        finally
        {
            pSkill.fCD = 0f;
        }

        SkillContainer pContainer = TestWorld.Api.m_mapSkill[nHero];
        // One frame after the cast the skill fires its bullet, with damage type 0, and
        // m_pUsingSkill stays set until the animation time is over.
        TestWorld.Run("tick 1");
        Assert.Contains("SendBullit " + nHero + " 1510007 10 100000 0", TestWorld.LastOutput);
        Assert.NotNull(pContainer.m_pUsingSkill);
        // fAllAniTime 0.1 s at 1/30 s a frame.
        TestWorld.Run("tick 3");
        Assert.Contains("EndSkill " + nHero + " 10", TestWorld.LastOutput);
        Assert.Null(pContainer.m_pUsingSkill);

        // The damage type of a reply goes with the bullet.
        pContainer.UseSkillServerReply(10, 1510007, 0, 2);
        TestWorld.Run("tick 1");
        Assert.Contains("SendBullit " + nHero + " 1510007 10 100000 2", TestWorld.LastOutput);

        // A skill asked for while the second skill plays is queued and leaves that one alone.
        TestWorld.Run("tick 3");
        pContainer.AddSkill(11);
        pContainer.AddSkill(12);
        TestWorld.Run("cast 11");
        Assert.Same(pContainer.m_skill2, pContainer.m_pUsingSkill);
        // Casting 12 while 11 plays gives no reply; 12 waits in m_nWaittingSkill and m_skill2
        // still holds 11.
        Assert.Empty(TestWorld.Run("cast 12"));
        Assert.Equal(11, pContainer.m_skill2.m_nSkillID);
        Assert.Equal(12, pContainer.m_nWaittingSkill);
    }

    [Fact]
    public void HeroAttackLastsOneSecondThenMoves()
    {
        long nHero = TestWorld.NewPlayer();
        TestWorld.Run("hero " + nHero);
        PlayerDB db = TestWorld.Api.m_mapDB[nHero];
        // An AIContainer is built by hand from the hero's PlayerDB and put in m_mapAI, then
        // removed in finally so no later fact finds it.
        AIContainer pAI = new AIContainer();
        pAI.Setup(db.m_nOid, db, "");
        TestWorld.Api.m_mapAI[nHero] = pAI;
        try
        {
            TestWorld.Run("attack " + nHero + " 1510007");
            TestWorld.Run("tick 1");
            Assert.True(In(nHero, "attack"));
            // 30 frames at 1/30 s make the one second the attack lasts.
            TestWorld.Run("tick 30");
            Assert.True(In(nHero, "move"));
        }
        finally
        {
            TestWorld.Api.m_mapAI.Remove(nHero);
        }
    }

    [Fact]
    public void TabSelecterKeepsTheNearestAndPicksByIndex()
    {
        TabSelecter tab = new TabSelecter();
        // Reset sets how many entries are kept, 2, and which kept one is picked, index 0, nearest
        // first. Of 5, 9 and 7 the kept ones are 5 (id 1) and 7 (id 3), so index 0 gives 1. The -1
        // entry is not kept, or its id 4 would come first.
        tab.Reset(2, 0);
        tab.AddBp(5, 1);
        tab.AddBp(9, 2);
        tab.AddBp(7, 3);
        tab.AddBp(-1, 4);
        Assert.Equal(1, tab.GetTabSelect());

        // Index 1 picks the second nearest kept, 7, whose id is 3.
        tab.Reset(2, 1);
        tab.AddBp(5, 1);
        tab.AddBp(9, 2);
        tab.AddBp(7, 3);
        Assert.Equal(3, tab.GetTabSelect());

        // An index past the kept list falls back to the farthest kept.
        tab.Reset(2, 5);
        tab.AddBp(5, 1);
        tab.AddBp(7, 3);
        Assert.Equal(3, tab.GetTabSelect());
        // With nothing added after Reset, the pick is 0.
        tab.Reset(2, 0);
        Assert.Equal(0, tab.GetTabSelect());
    }
}
