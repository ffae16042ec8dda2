/// <summary>
/// 物品数据，由 ItemDB 填充
/// </summary>
public class CBaseItem
{
    /// <summary>
    /// Plain public fields with no checks: until something fills them, the ints read 0 and the
    /// strings read null.
    /// </summary>
    public int m_item_id;
    public string m_item_name;
    public int m_item_type;
    public int m_level_need;
    public int m_max_stack_num;
    public string m_res_id;
    public string m_iconName;
    public string m_item_describe;
    public int m_use_type;
    public string m_use_script;
}
