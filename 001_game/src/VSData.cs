/// <summary>
/// 服务器当前的地图和线路
/// </summary>
public class VSData
{
    static VSData m_instance = null;
    public int m_nMapID = 15;
    public int m_nLineID = 1;

    public static VSData Instance()
    {
        // Created on first call. All callers then share one map and line.
        if (m_instance == null)
            m_instance = new VSData();
        return m_instance;
    }
}
