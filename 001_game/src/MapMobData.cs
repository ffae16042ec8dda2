/// <summary>
/// Plain holder for one mob placement on a map; no behavior.
/// </summary>
public class MapMobData
{
    public int nMapID;
    public int nMobOid;
    public int nMobId;
    public float fX;
    public float fY;
    public float fZ;
    public float fDir;
    public float fParam;
}
