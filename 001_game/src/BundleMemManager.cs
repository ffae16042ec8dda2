/*
 * Holds a single shared instance with two caches of loaded asset bundles, one keyed by a string
 * and one keyed by an int, both exposed directly for callers to fill and read. The cached entries
 * wrap an AssetBundle. The GameObject subclass resolves the bundle's main asset on first access
 * and keeps it. Disposing an entry destroys that object and then unloads the bundle.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class BundleMemManager
{
	private static BundleMemManager _instance;

	private static Dictionary<int, string> _mResPath;

	private string m_strScenePath;

	private Dictionary<string, BundleMemManager.GameObjectAsset> _allSceneBundles;

	private Dictionary<int, BundleMemManager.GameObjectAsset> _allRoleBundles;

	public static BundleMemManager Instance
	{
		get
		{
			if (_instance == null)
			{
				_instance = new BundleMemManager();
			}
			return _instance;
		}
	}

	private BundleMemManager()
	{
		_allSceneBundles = new Dictionary<string, BundleMemManager.GameObjectAsset>();
		_allRoleBundles = new Dictionary<int, BundleMemManager.GameObjectAsset>();
	}

	public Dictionary<string, BundleMemManager.GameObjectAsset> AllSceneBundles
	{
		get
		{
			return _allSceneBundles;
		}
	}

	public Dictionary<int, BundleMemManager.GameObjectAsset> AllRoleBundles
	{
		get
		{
			return _allRoleBundles;
		}
	}

	/// <summary>
	/// Built from strPath, the folder that contains Application.dataPath, so scene bundles are
	/// looked up beside the data folder, not inside it.
	/// </summary>
	public static string GetScenePath
	{
		get
		{
			return strPath + "/bundle/Scene/";
		}
	}

	public static Dictionary<int, string> ResPath
	{
		get
		{
			return _mResPath;
		}
		set
		{
			_mResPath = value;
		}
	}

	public static string strPath = Path.GetDirectoryName(Application.dataPath);

	public class ObjectAsset
	{
		public string filePath;

		public AssetBundle asset;

		/// <summary>
		/// Stored as given; nothing in this class changes or checks it.
		/// </summary>
		public int count;

		public virtual void Dispose()
		{
			if (this.asset != null)
			{
				// Passing true also unloads every object already loaded from this bundle, so
				// references taken from it become invalid.
				this.asset.Unload(true);
			}
		}
	}

	public class GameObjectAsset : BundleMemManager.ObjectAsset
	{
		private GameObject mObj;

		public GameObject obj
		{
			get
			{
				// Resolves mainAsset only once. A failed cast leaves mObj null, so the cast is
				// retried on each later access.
				if (this.mObj == null && this.asset != null)
				{
					this.mObj = (this.asset.mainAsset as GameObject);
				}
				return this.mObj;
			}
			set
			{
				this.mObj = value;
			}
		}

		public override void Dispose()
		{
			// Runs before base.Dispose so the instantiated main object is destroyed while its
			// bundle is still loaded; true allows destroying an asset.
			UnityEngine.Object.DestroyImmediate(this.mObj, true);
			base.Dispose();
		}
	}
}
