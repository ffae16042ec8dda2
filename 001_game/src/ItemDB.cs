/*
 * Parses a built-in item table into a dictionary of CBaseItem keyed by item id, held in one shared
 * ItemDB instance. LoadData splits the table into records and hands each to AddData, which maps
 * fields by position. GetItemData and GetAllItemType only see items once LoadData has run.
 * EquipmentData is a plain holder that the database code does not use.
 */
using System;
using System.Collections.Generic;

public class EquipmentData
{
    public byte typeId;
    public byte streathLevel;
    public int equipmentId;
}


//物品数据库
public class ItemDB
{

    /// <summary>
    /// Records are separated by ';' and fields by ','. Each record needs at least ten fields in the
    /// order AddData reads them, and the text must not end with ';', because the empty record that
    /// follows would fail to parse.
    /// </summary>
    static string all_data = "11001,法宝1,1,0,1,,Jinbi,装备上此法宝可使用此法宝的的技能,1,21;11002,法宝2,1,0,1,,Jinbi,装备上此法宝可使用此法宝的的技能,1,22;11003,法宝3,1,0,1,,Jinbi,装备上此法宝可使用此法宝的的技能,1,23;11004,法宝4,1,0,1,,Jinbi,装备上此法宝可使用此法宝的的技能,1,24;21001,鱼2(1),1,0,1,,Jiasu,装备上此法宝可使用此法宝的的技能,1,25;21002,鱼2(2),1,0,1,,Jiasu,装备上此法宝可使用此法宝的的技能,1,26;21003,鱼2(3),1,0,1,,Jiasu,装备上此法宝可使用此法宝的的技能,1,27;21004,鱼2(4),1,0,1,,Jiasu,装备上此法宝可使用此法宝的的技能,1,28;31001,鱼3(1),1,0,1,,Jiasu-,装备上此法宝可使用此法宝的的技能,1,29;31002,鱼3(2),1,0,1,,Jiasu-,装备上此法宝可使用此法宝的的技能,1,30;31003,鱼3(3),1,0,1,,Jiasu-,装备上此法宝可使用此法宝的的技能,1,31;31004,鱼3(4),1,0,1,,Jiasu-,装备上此法宝可使用此法宝的的技能,1,32;11005,法宝5,1,0,1,,Jinbi,装备上此法宝可使用此法宝的的技能,1,24;11006,法宝6,1,0,1,,Jinbi,装备上此法宝可使用此法宝的的技能,1,24;11007,法宝7,1,0,1,,Jinbi,装备上此法宝可使用此法宝的的技能,1,24;11008,法宝8,1,0,1,,Jinbi,装备上此法宝可使用此法宝的的技能,1,24;11009,法宝9,1,0,1,,Jinbi,装备上此法宝可使用此法宝的的技能,1,24;21005,鱼2(5),1,0,1,,Jiasu,装备上此法宝可使用此法宝的的技能,1,28;21006,鱼2(6),1,0,1,,Jiasu,装备上此法宝可使用此法宝的的技能,1,28;21007,鱼2(7),1,0,1,,Jiasu,装备上此法宝可使用此法宝的的技能,1,28;21008,鱼2(8),1,0,1,,Jiasu,装备上此法宝可使用此法宝的的技能,1,28;21009,鱼2(9),1,0,1,,Jiasu,装备上此法宝可使用此法宝的的技能,1,28;31005,鱼3(5),1,0,1,,Jiasu-,装备上此法宝可使用此法宝的的技能,1,32;31006,鱼3(6),1,0,1,,Jiasu-,装备上此法宝可使用此法宝的的技能,1,32;31007,鱼3(7),1,0,1,,Jiasu-,装备上此法宝可使用此法宝的的技能,1,32;31008,鱼3(8),1,0,1,,Jiasu-,装备上此法宝可使用此法宝的的技能,1,32;31009,鱼3(9),1,0,1,,Jiasu-,装备上此法宝可使用此法宝的的技能,1,32";

    //物品数据列表

    public Dictionary<int, CBaseItem> itemData = new Dictionary<int, CBaseItem>();

    /// <summary>
    /// The private constructor blocks other instances, and the dictionary stays empty until
    /// LoadData is called.
    /// </summary>
    public static readonly ItemDB Instance = new ItemDB();

    //封闭构造函数
    private ItemDB()
    {

    }

    public void LoadData()
    {
        string[] szDataArray = all_data.Split(';');
        for(int i=0; i<szDataArray.Length; ++i)
        {
            // Calling LoadData again adds no duplicates, since AddData replaces entries by id.
            AddData(szDataArray[i]);
        }
    }

    public void AddData(string szData)
    {
        string[] temp = szData.Split(',');
        CBaseItem itemInfo = new CBaseItem();
        // A non-numeric field throws FormatException, and a record with fewer than ten fields
        // throws IndexOutOfRangeException, which stops LoadData's loop partway.
        itemInfo.m_item_id = Convert.ToInt32(temp[0]);
        itemInfo.m_item_name = temp[1];
        itemInfo.m_item_type = Convert.ToInt32(temp[2]);
        itemInfo.m_level_need = Convert.ToInt32(temp[3]);
        itemInfo.m_max_stack_num = Convert.ToInt32(temp[4]);
        itemInfo.m_res_id = temp[5];
        itemInfo.m_iconName = temp[6];
        itemInfo.m_item_describe = temp[7];
        itemInfo.m_use_type = Convert.ToInt32(temp[8]);
        itemInfo.m_use_script = temp[9];

        // A repeated id keeps the later record, so adding 11001 twice leaves only the second one.
        if(itemData.ContainsKey(itemInfo.m_item_id))
        {
            itemData[itemInfo.m_item_id] = itemInfo;
        }
        else
        {
            itemData.Add(itemInfo.m_item_id, itemInfo);
        }
    }

    public CBaseItem GetItemData(int nItemID)
    {
        CBaseItem outData;
        // A missing id leaves outData at the default value of CBaseItem, which is null if it is a
        // class.
        itemData.TryGetValue(nItemID, out outData);
        return outData; 
    }

    public List<int> GetAllItemType(int type)
    {
        List<int> types = new List<int>();

        // Results follow the dictionary's enumeration order, and an unmatched type returns an
        // empty list rather than null.
        foreach(KeyValuePair<int, CBaseItem> item in itemData)
        {
            if(item.Value.m_item_type == type)
            {
                types.Add(item.Value.m_item_id);
            }
        }
        return types;
    }
}
