/*
 * Builds file paths and URLs for data folders, work folders and scene bundles from Unity's
 * dataPath and persistentDataPath, varying by target platform. Init stores the platform and
 * whether dataPath starts with "/data", which counts as a real Android device. Most methods repeat
 * that check themselves, but GetScenePath relies on the stored flag, so Init must run first.
 * Platforms other than windows and android fall through to each method's last return.
 */
using UnityEngine;
using System.IO;

public class CPlatformHelper
{
    /// <summary>
    /// Parent folder of dataPath; GetScenePath looks for desktop scene bundles under it.
    /// </summary>
    public static string strPath = Path.GetDirectoryName(Application.dataPath);
    bool m_bAndroidMachine;
	E_TARGET_PLATFORM m_ePlatform = E_TARGET_PLATFORM.windows;
    private CPlatformHelper()	{	}
	public void Init( E_TARGET_PLATFORM ePlatform )
	{
        m_ePlatform = ePlatform;
        // A data path starting with "/data" marks an Android device. This affects only
        // GetScenePath.
        int nIndex = Application.dataPath.IndexOf("/data");
        if (nIndex != 0)
        {
            m_bAndroidMachine = false;
        }
        else
            m_bAndroidMachine = true;
	}

    public string GetWorkPath(string dir)
    {
        switch (m_ePlatform)  {
            case E_TARGET_PLATFORM.windows:
                return Application.dataPath + "/StreamingAssets/" + dir + "/";

            case E_TARGET_PLATFORM.android:
                int nIndex = Application.dataPath.IndexOf("/data");
                // On a device, dir is ignored and the persistent data root is returned.
                if (nIndex == 0)
                {
                    //真实的机器
                    return Application.persistentDataPath + "/";

                }
                else
                {
                    //模拟器
                    return Application.dataPath + "/StreamingAssets/" + dir + "/";
                }
        }
        return Application.dataPath + "/StreamingAssets/" + dir + "/";
    }

    public string GetWorkPath1(string dir)
    {
        switch (m_ePlatform)
        {
            case E_TARGET_PLATFORM.windows:
                return Application.dataPath + "/StreamingAssets/" + dir + "/";

            // No device check here: every android target, and any other platform, gets the
            // persistent data root.
            case E_TARGET_PLATFORM.android:
                return Application.persistentDataPath + "/";
        }
        return Application.persistentDataPath + "/";
    }

    public string GetWWWDataPath(string dir)
    {
        switch (m_ePlatform)
        {
            case E_TARGET_PLATFORM.windows:
                return "file://" + Application.dataPath + "/StreamingAssets/" + dir + "/";

            case E_TARGET_PLATFORM.android:
                int nIndex = Application.dataPath.IndexOf("/data");
                if (nIndex == 0)
                {
                    return "jar:file://" + Application.dataPath + "!/assets/" + dir + "/";
                }
                else
                {
                    return "file://" + Application.dataPath + "/StreamingAssets/" + dir + "/";
                }
        }
        return Application.dataPath + "/StreamingAssets/" + dir + "/";
    }

    //场景
    public string GetWWWDataPath1(string dir)
    {
        switch (m_ePlatform)
        {
            case E_TARGET_PLATFORM.windows:
                return "file://" + Application.dataPath + "/StreamingAssets/" + dir + "/";

            case E_TARGET_PLATFORM.android:
                // Used for every android target, emulator included.
                return "jar:file://" + Application.dataPath + "!/assets/" + dir + "/";
        }
        return "jar:file://" + Application.dataPath + "!/assets/" + dir + "/";
    }
    //拿STREAMINGASSET目录
    public string GetDataPath()
    {
        switch (m_ePlatform)
        {
            case E_TARGET_PLATFORM.windows:
                return Application.dataPath + "/StreamingAssets/";

            case E_TARGET_PLATFORM.android:
                int nIndex = Application.dataPath.IndexOf("/data");
                // A device gets a plain path with the package's "!/assets/" suffix, not a URL.
                if (nIndex == 0)
                {
                    //真实的机器
                    return Application.dataPath + "!/assets/";
                }
                else
                {
                    return Application.dataPath + "/StreamingAssets/";
                }
        }
        return Application.dataPath + "/StreamingAssets/";
    }

    public string GetScenePath( string sceneName )
    {
        if (m_bAndroidMachine)
        {
            return GetWWWDataPath1("bundle/Scene" ) + sceneName + ".unity3d";
        }
        else
        {
            // Desktop bundles sit beside the data folder:
            // <strPath>/Data/GameResources/Scene/<name>.unity3d.
            string szPath = strPath + "/Data/GameResources/Scene/" + sceneName + ".unity3d";

            if (File.Exists(szPath))
            {
                return "file://" + szPath;
            }
            else
            {
                // An empty string signals a missing bundle.
                return "";
            }
        }
    }

    public bool FileExist(string path)
    {
        // Resolved against GetDataPath, so the result depends on the platform branch chosen there.
        string localPath = GetDataPath() + path;
        if (File.Exists(localPath))
            return true;

        return false;
    }

    public void asd()
    {
    }
    /// <summary>
    /// Single shared instance; the constructor is private.
    /// </summary>
    public static readonly CPlatformHelper Instance = new CPlatformHelper();
}
