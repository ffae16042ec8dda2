/*
 * Holds per-checkpoint goal data parsed from semicolon-separated records in a built-in string.
 * Each record has 14 comma-separated fields: the checkpoint number, then three goals of four
 * fields each (condition type, condition value, description, count), then a reward. LoadData
 * splits the string and passes each record to AddData. AddData fills a Checkpoint_Data with its
 * three goals and stores it by checkpoint number. GetCheckpointData then looks entries up by that
 * number.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// 章节条件数据
/// </summary>
public class CheckpointsData
{
    /// <summary>
    /// 完成条件类型
    /// </summary>
    public int nCompleteConditionsType { get; set; }
    /// <summary>
    /// 完成条件
    /// </summary>
    public int nCompleteConditions { get; set; }
    /// <summary>
    /// 描述
    /// </summary>
    public string sDescribe { get; set; }
    /// <summary>
    /// 数量
    /// </summary>
    public int nCount { get; set; }
}

/// <summary>
/// 章节数据
/// </summary>
public partial class Checkpoint_Data
{
    /// <summary>
    /// 章节数
    /// </summary>
    public int nCheckpointCount { get; set; }
    /// <summary>
    /// 任务
    /// </summary>
    public CheckpointsData[] m_data = new CheckpointsData[3];
    /// <summary>
    /// 奖励
    /// </summary>
    public int nReward { get; set; }
    /// <summary>
    /// 奖励2
    /// </summary>
    public int nReward2 { get; set; }
    /// <summary>
    /// 奖励3
    /// </summary>
    public int nReward3 { get; set; }
}

/// <summary>
/// Single shared instance. LoadData must be called once before GetCheckpointData returns anything.
/// </summary>
public class CheckpointDB
{
    public static readonly CheckpointDB Instance = new CheckpointDB();

    /// <summary>
    /// Records are separated by ';' and fields by ','. A description must not contain a comma, or
    /// every later field in that record shifts. In the first record, checkpoint 1 has goals
    /// (1,300,count 0), (2,100,count 0) and (4,30030,count 10), and reward 100.
    /// </summary>
    private static string all_data = "1,1,300,增长200,0,2,100,100秒内通关,0,4,30030,吃掉10条小绿鱼,10,100;2,4,30040,破坏一条机械旋转鱼,1,2,100,100秒内通关,0,1,400,长到300,0,100;3,3,40,吃掉40条鱼,0,2,80,80秒内通关,0,2,100,100秒内通关,0,100;4,4,30041,破坏两条机械齿轮鱼,2,2,100,100秒内通关,0,1,500,长到400,0,100;5,5,30043,拯救剑鱼,20030,2,100,100秒内通关,0,1,500,长到400,0,100;6,1,500,长到400,0,2,80,80秒内通关,0,2,100,100秒内通关,0,100;7,4,30042,破坏一条机械飞鱼,1,2,100,100秒内通关,0,2,80,80秒内通关,1,100;8,3,60,吃掉60条鱼,0,2,80,80秒内通关,0,2,100,100秒内通关,0,100;9,4,30042,吃掉2条机械飞鱼,2,2,80,80秒内通关,0,2,100,100秒内通关,0,100;10,4,30045,获得金币150,150,2,100,100秒内通关,0,2,150,150秒内通关,0,100;11,4,30040,破坏机械旋转鱼,6,2,100,100秒内通关,0,2,150,150秒内通关,0,100;12,4,30041,破坏机械齿轮鱼,5,2,100,100秒内通关,0,2,150,150秒内通关,0,100;13,1,600,体重长到500,0,2,100,100秒内通关,0,2,150,150秒内通关,0,100;14,3,60,吃掉60条鱼,60,2,100,100秒内通关,0,2,150,150秒内通关,0,100;15,5,30044,拯救龙须鱼,20031,2,100,100秒内通关,0,2,150,150秒内通关,0,100;16,4,30045,获得金币300,300,2,100,100秒内通关,0,2,150,150秒内通关,0,100;17,4,30042,破坏机械飞鱼4条,4,2,100,100秒内通关,0,2,150,150秒内通关,0,100;18,3,30030,吃掉小绿鱼60,60,2,100,100秒内通关,0,2,150,150秒内通关,0,100;19,4,30042,破坏机械飞鱼6条,6,2,100,100秒内通关,0,2,150,150秒内通关,0,100;20,3,30031,吃掉小黄鱼20,20,2,100,100秒内通关,0,2,150,150秒内通关,0,100";
    private static string all_data2 = "1,1,300,Weight demand 200,0,2,100,Time Less than 100,0,4,30030,Destroy 10 small green fish,10,100;2,4,30040,Destroy 1 mechanical rotating fish,1,2,100,Time Less than 100,0,1,400,Weight demand 300,0,100;3,3,40,Destroy 40 fish,0,2,80,Time Less than 80,0,2,100,Time Less than 100,0,100;4,4,30041,Destroy 2 mechanical fish,2,2,100,Time Less than 100,0,1,500,Weight demand 400,0,100;5,5,30043,Save the swordfish,20030,2,100,Time Less than 100,0,1,500,Weight demand 400,0,100;6,1,500,Weight demand 400,0,2,80,Time Less than 80,0,2,100,Time Less than 100,0,100;7,4,30042,Destroy 1 mechanical flying fish,1,2,100,Time Less than 100,0,2,80,Time Less than 80,1,100;8,3,60,Destroy 60 fish,0,2,80,Time Less than 80,0,2,100,Time Less than 100,0,100;9,4,30042,Destroy 2 mechanical flying fish,2,2,80,Time Less than 80,0,2,100,Time Less than 100,0,100;11,4,30040,Destroy 6 mechanical rotating fish,6,2,100,Time Less than 100,0,2,150,Time Less than 150,0,100;12,4,30041,Destroy 5 mechanical gear fish,5,2,100,Time Less than 100,0,2,150,Time Less than 150,0,100;13,1,600,Weight demand 500,0,2,100,Time Less than 100,0,2,150,Time Less than 150,0,100;14,3,60,Destroy 60 fish,60,2,100,Time Less than 100,0,2,150,Time Less than 150,0,100;15,5,30044,Save the dragon fish,20031,2,100,Time Less than 100,0,2,150,Time Less than 150,0,100;10,4,30045,Get 200 gold coins,200,2,100,Time Less than 100,0,2,150,Time Less than 150,0,100;16,4,30045,Get 400 gold coins,400,2,100,Time Less than 100,0,2,150,Time Less than 150,0,100;17,4,30042,Destroy 4 mechanical flying fish,4,2,100,Time Less than 100,0,2,150,Time Less than 150,0,100;18,3,30030,Destroy  60 small green fish,60,2,100,Time Less than 100,0,2,150,Time Less than 150,0,100;19,4,30042,Destroy 6 mechanical flying fish,6,2,100,Time Less than 100,0,2,150,Time Less than 150,0,100;20,4,30031,Destroy 20 small yellow croaker,20,2,100,Time Less than 100,0,2,150,Time Less than 150,0,100";

    //章节缓存数据
    public Dictionary<int, Checkpoint_Data> checkpointDataData = new Dictionary<int, Checkpoint_Data>();

    private CheckpointDB() { }

    /// <summary>
    /// 加载章节数据
    /// </summary>
    public void LoadData()
    {
        // Each piece becomes one checkpoint. An empty piece, as a trailing ';' would make, fails
        // in AddData because there is no length guard here.
        string[] szAll = all_data.Split(';');
        for (int i = 0; i < szAll.Length; i++)
        {
            AddData(szAll[i]);
        }
    }

    /// <summary>
    /// 加载 Checkpoint 数据
    /// </summary>
    public void AddData(string szData)
    {
        // Expects at least 14 fields. A shorter record throws IndexOutOfRangeException, and a
        // non-numeric numeric field throws FormatException.
        string[] szItems = szData.Split(',');

        Checkpoint_Data tCheckpoint_Data = new Checkpoint_Data();

        tCheckpoint_Data.nCheckpointCount = Convert.ToInt32(szItems[0]);

        // Fields 1 to 4 form goal 0, fields 5 to 8 form goal 1, and fields 9 to 12 form goal 2,
        // each as type, condition, description, count.
        CheckpointsData tData = new CheckpointsData();
        tData.nCompleteConditionsType = Convert.ToInt32(szItems[1]);
        tData.nCompleteConditions = Convert.ToInt32(szItems[2]);
        tData.sDescribe = Convert.ToString(szItems[3]);
        tData.nCount = Convert.ToInt32(szItems[4]);
        tCheckpoint_Data.m_data[0] = tData;

        CheckpointsData tData2 = new CheckpointsData();
        tData2.nCompleteConditionsType = Convert.ToInt32(szItems[5]);
        tData2.nCompleteConditions = Convert.ToInt32(szItems[6]);
        tData2.sDescribe = Convert.ToString(szItems[7]);
        tData2.nCount = Convert.ToInt32(szItems[8]);
        tCheckpoint_Data.m_data[1] = tData2;

        CheckpointsData tData3 = new CheckpointsData();
        tData3.nCompleteConditionsType = Convert.ToInt32(szItems[9]);
        tData3.nCompleteConditions = Convert.ToInt32(szItems[10]);
        tData3.sDescribe = Convert.ToString(szItems[11]);
        tData3.nCount = Convert.ToInt32(szItems[12]);
        tCheckpoint_Data.m_data[2] = tData3;

        // Field 13 is the last one read. Extra fields in a record are ignored.
        tCheckpoint_Data.nReward = Convert.ToInt32(szItems[13]);

        // Add throws ArgumentException on a repeated checkpoint number, so calling LoadData twice
        // fails on the first record.
        checkpointDataData.Add(tCheckpoint_Data.nCheckpointCount, tCheckpoint_Data);
    }

    /// <summary>
    /// 通过ID 获得 Checkpoint 数据
    /// </summary>
    public Checkpoint_Data GetCheckpointData(int count)
    {
        // Returns null when the checkpoint number was never loaded.
        Checkpoint_Data tData = null;
        checkpointDataData.TryGetValue(count, out tData);
        return tData;
    }
}
