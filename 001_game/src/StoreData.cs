/// <summary>
/// One catalogue row as loaded from the store_lib table.
/// </summary>
public class StoreData
{
    //装备类型
    public int m_storeType;
    //装备名称
    public string m_storeName;
    //装备编号
    public int m_itemID;
    //装备价格
    public int m_price;
    //到底是金币还是钻石
    public int m_priceType;
    //每次最大装备数
    public int m_maxbuyNum;
    //第几个位置的道具
    public int m_pos;
    //商城的道具
    public int m_isMall;
}
