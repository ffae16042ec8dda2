/*
 * Checks the database layer behind tengine.db. At start, db 0 is open along with each database its
 * load_db_list names, under the ids listed there. Int and string config values round-trip, but a
 * write only updates a row that already exists. Failed reads give -1 or an empty list, an id that
 * is already open is not loaded again, and skill_lib holds db 2's skills with their effect paths.
 */
using System.Collections.Generic;
using TEngine;
using Xunit;

public class DBManagerTests
{
    public DBManagerTests()
    {
        Assert.NotNull(TestWorld.Dir);
    }

    [Fact]
    public void StartOpensDb0AndEveryDatabaseItsListNames()
    {
        Assert.Equal(new[] { 0, 2, 10 }, new List<int>(tengine.db.db_map.Keys).ToArray());
        // server.db3 is listed under id 10, the same key it has in db_map.
        Assert.Equal(10, tengine.db.DBGetInt(0, "select id from load_db_list where path=='server.db3'"));
    }

    [Fact]
    public void ConfigValuesRoundTrip()
    {
        tengine.db.SetIntConfig(0, "version", 7);
        Assert.Equal(7, tengine.db.GetIntConfig(0, "version"));
        // The apostrophe checks that a quote inside the value survives the write and the read.
        tengine.db.SetStringConfig(0, "version", "it's 2.0");
        Assert.Equal("it's 2.0", tengine.db.GetStringConfig(0, "version"));
        // An update only: a key with no row stays absent.
        tengine.db.SetIntConfig(0, "absent", 3);
        Assert.Equal(-1, tengine.db.GetIntConfig(0, "absent"));
    }

    [Fact]
    public void FailedReadsGiveTheirFallbacks()
    {
        Assert.Equal(-1, tengine.db.DBGetInt(0, "select value from int_config where key=='none'"));
        // Db 99 is not open, and the next query is not valid SQL; each gives -1, the same as a
        // query with no row.
        Assert.Equal(-1, tengine.db.DBGetInt(99, "select 1"));
        Assert.Equal(-1, tengine.db.DBGetInt(0, "select from nowhere"));
        // This read, with 3 as its last argument over a two-column select, gives an empty list
        // rather than throwing.
        Assert.Empty(tengine.db.GetObjects(0, "select id,path from load_db_list", 3));
    }

    [Fact]
    public void LoadDbRefusesAnIdAlreadyLoaded()
    {
        dbAccess pEngine = tengine.db.GetDB(2);
        // Loading id 2 again, even from another file, keeps the engine that is already open.
        tengine.db.LoadDb(2, "db0.db3");
        Assert.Same(pEngine, tengine.db.GetDB(2));
    }

    [Fact]
    public void SkillLibHoldsEachSkillWithEffectPathsFromDb2()
    {
        // Each of the seven skills in db 2 has its own entry in skill_map.
        Assert.Equal(7, tengine.skill_lib.skill_map.Count);
        SKILL_DATA1 pSkill = tengine.skill_lib.GetSkillData(15);
        Assert.Equal("眩晕", pSkill.skill_name);
        Assert.Equal(103, pSkill.m_nAddBuffer);
        Assert.Equal("Prefabs/Effect/Baozha", pSkill.m_szReleaseEffect);
        Assert.Equal("Prefabs/Effect/WOW", tengine.skill_lib.GetHitEffect(16));
        Assert.Equal(5f, tengine.skill_lib.GetHitEffectTime(16));
    }
}
