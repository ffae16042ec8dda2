using DLogic;

public class CDefines
{
	/// <summary>
	/// Packs an instance counter and an item id; item ids must stay below 1000000. For example, 3
	/// and 11001 give 3011001. The multiplication is done in long.
	/// </summary>
	public static long CreateItemOid(int nCurrentID, int nItemID)
	{
		return (long)nCurrentID*1000000 + nItemID;
	}

	public static long GetItemID(long nItemOid)
	{
		return nItemOid % 1000000;
	}

	/// <summary>
	/// Packs coordinates at 0.1 precision into 3 decimal digits each, so y and z must stay in
	/// 0..99.9 and x in 0..214.7 to avoid overflow. Casting truncates toward zero. For example,
	/// (1.25, 2, 3.5) gives 12*1000000 + 20*1000 + 35 = 12020035.
	/// </summary>
	public static int CreateItemPos(float x,float y,float z)
	{
		int nx = (int)(x * 10);
		int ny = (int)(y * 10);
		int nz = (int)(z * 10);

		return nx * 1000000 + ny * 1000 + nz;
	}

	/// <summary>
	/// This inverts CreateItemPos only for non-negative, in-range values. Example: 12020035 gives
	/// (1.2, 2.0, 3.5).
	/// </summary>
	public static UnityEngine.Vector3 GetVector3FromPos(int nPos)
	{
		int nx = nPos /1000000;
		int ny = (nPos % 1000000 )/ 1000;
		int nz = nPos % 1000;

		return new UnityEngine.Vector3
		{
			x = nx * 0.1f,
			y = ny * 0.1f,
			z = nz * 0.1f
		};
	}
}
