/// <summary>
/// Identifies a map and its scene and camera resources.
/// </summary>
public class MapConfig_Data
{
    public int nID;
    //场景名
    public string sMapPathName;
    public string sMapCName;
    public string sMapCameraPath;
}
