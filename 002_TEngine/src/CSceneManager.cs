/// <summary>
/// 用于动态切换Terrain
/// </summary>
using UnityEngine;

public class CSceneManager
{
	public CSceneManager()
	{
	}
	
	/// <summary>
	/// Holds the current terrain object and scene id, with no checks on either.
	/// </summary>
	public GameObject m_terrain = null;
	
	int mSceneID;
	//当前var主题索引ID
	public int SceneID
	{
		set{mSceneID = value;}
		get {return mSceneID;}
	}
}
