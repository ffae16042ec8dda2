/*
 * Parses a built-in table of AI profiles into AI_Data objects keyed by name. LoadData must run
 * once before GetAIData can find anything, and the dictionary lives in the singleton Instance.
 */
using System;
using System.Collections.Generic;

public class AIDB
{
    /// <summary>
    /// Rows split on ';' and fields on ','; e.g. "ai_counterattack,1,1,0,0,1" sets the move, attack
    /// and resurrection flags.
    /// </summary>
    private static string all_data = "ai_tower,0,0,0,0,1;ai_counterattack,1,1,0,0,1;ai_initiative_blame,1,1,1,0,1;ai_no_attack,1,0,0,0,1";

    public Dictionary<string, AI_Data> aiData = new Dictionary<string, AI_Data>();
    private AIDB()
    {

    }
    public void LoadData()
    {
        string[] tempATable = all_data.Split(';');
        for (int i = 0; i < tempATable.Length; i++)
        {
            AddData(tempATable[i]);
        }
    }
    public void AddData(string szData)
    {
        string[] tempATable = szData.Split(',');
        AI_Data temp = new AI_Data();
        temp.m_aiName = tempATable[0];
        // Only the value 1 sets a flag; any other integer leaves it false.
        if (Convert.ToInt32(tempATable[1]) == 1) temp.m_ai_is_move = true;
        if (Convert.ToInt32(tempATable[2]) == 1) temp.m_ai_attack = true;
        if (Convert.ToInt32(tempATable[3]) == 1) temp.m_ai_is_chase = true;
        if (Convert.ToInt32(tempATable[4]) == 1) temp.m_ai_is_follow = true;
        if (Convert.ToInt32(tempATable[5]) == 1) temp.m_ai_is_resurrection = true;
        
        // Dictionary.Add throws on a repeated name, so a second LoadData call throws.
        aiData.Add(temp.m_aiName,temp);
    }

    public AI_Data GetAIData(string aiName)
    {
        AI_Data tempData = null;

        aiData.TryGetValue(aiName, out tempData);

        return tempData;
    }

    public static readonly AIDB Instance = new AIDB();
}
