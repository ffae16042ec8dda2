/*
 * A lazily created singleton that records the target platform and builds file paths and URLs from
 * it. On Android, PrepareFiles copies every file registered in TFileManager out of the installed
 * package into the persistent data directory. Each read blocks until it completes, and a file
 * already present is skipped. All path methods read the platform stored by PrepareFiles, so they
 * should be called after it.
 */
using System.Collections.Generic;
using System;
using UnityEngine;
using System.IO;

public class ConfigFileManager
{
    private static ConfigFileManager instance;
    private E_TARGET_PLATFORM m_ePlatform; //目标平台


    private Dictionary<string, int> m_mapFileVersion = new Dictionary<string, int>();

    protected ConfigFileManager()
    {
    }

    /// <summary>
    /// The instance is created on the first call, and every later call returns that same object.
    /// </summary>
    public static ConfigFileManager Instance()
    {
        if (instance == null)
            instance = new ConfigFileManager();
        return instance;
    }

    /// <summary>
    /// This returns true on every platform. Windows and other platforms only record the platform.
    /// </summary>
    public bool PrepareFiles(E_TARGET_PLATFORM ePlatform)
    {
        m_ePlatform = ePlatform;

        switch (ePlatform)
        {
            case E_TARGET_PLATFORM.android:
                PrepareForAndroid();
                break;
            case E_TARGET_PLATFORM.windows:
                //不做任何操作
                break;
            default: //无需处理
                break;
        }
        return true;
    }
    //专门操作Android数据
    private void PrepareForAndroid()
    {
        foreach (KeyValuePair<string, TFileInfo> kv in TFileManager.Instance.m_dicFiles)
        {
            // 文件信息
            TFileInfo fileInfo = kv.Value;
            //将压缩数据复制到存储数据的目录里面
            CopyToAndroidWorkDirFromApk(fileInfo.m_szDir, fileInfo.m_szFileName);
        }
    }

    /// <summary>
    /// An Android dataPath that begins with "/data" is treated as installed. In that case the
    /// persistent data path is returned and dir is ignored.
    /// </summary>
    public string GetWorkPath(string dir)
    {
        switch (m_ePlatform)
        {
            case E_TARGET_PLATFORM.windows:
                return Application.dataPath + "/StreamingAssets/" + dir + "/";
            case E_TARGET_PLATFORM.android:
                if (Application.dataPath.IndexOf("/data") == 0)
                {
                    //已安装
                    return Application.persistentDataPath + "/";
                }
                else
                {
                    //未安装
                    return Application.dataPath + "/StreamingAssets/" + dir + "/";
                }
            default:
                return Application.dataPath + "/StreamingAssets/" + dir + "/";
        }
    }
    /// <summary>
    /// Unlike GetWorkPath, Android always uses the persistent data root without dir. Files with the
    /// same name from different dirs therefore land on the same path.
    /// </summary>
    public string GetWorkPath1(string dir)
    {
        switch (m_ePlatform)
        {
            case E_TARGET_PLATFORM.windows:
                return Application.dataPath + "/StreamingAssets/" + dir + "/";
            case E_TARGET_PLATFORM.android:
                return Application.persistentDataPath + "/";
            default:
                return Application.dataPath + "/StreamingAssets/" + dir + "/";
        }
    }
    public string GetDataPath(string dir)
    {
        switch (m_ePlatform)
        {
            case E_TARGET_PLATFORM.windows:
                return "file://" + Application.dataPath + "/StreamingAssets/" + dir + "/";
            case E_TARGET_PLATFORM.android:

                if (Application.dataPath.IndexOf("/data") == 0)
                {
                    //已安装
                    return "jar:file://" + Application.dataPath + "!/assets/" + dir + "/";
                }
                else
                {
                    //未安装
                    return "file://" + Application.dataPath + "/StreamingAssets/" + dir + "/";
                }


            default:
                return Application.dataPath + "/StreamingAssets/" + dir + "/";
        }
    }
    /// <summary>
    /// Android and the default case both return the in-archive jar URL.
    /// </summary>
    public string GetDataPath1(string dir)
    {
        Debug.LogError("当前枚举" + m_ePlatform);
        switch (m_ePlatform)
        {
            case E_TARGET_PLATFORM.windows:
                return "file://" + Application.dataPath + "/StreamingAssets/" + dir + "/";
            case E_TARGET_PLATFORM.android:
                return "jar:file://" + Application.dataPath + "!/assets/" + dir + "/";
            default:
                return "jar:file://" + Application.dataPath + "!/assets/" + dir + "/";
        }
    }

    /// <summary>
    /// Copies only when the work file is missing, so an existing copy is never refreshed. Returns
    /// false, writing nothing, when the package gives no bytes.
    /// </summary>
    public bool CopyToAndroidWorkDirFromApk(string dir, string p)
    {
        // The destination comes from GetWorkPath1 and the source URL from GetDataPath1, so the
        // copy goes from inside the package to the flat persistent directory.
        string workPath = GetWorkPath1(dir) + p;
        

        if (!File.Exists(workPath))
        {

            string datapath = GetDataPath1(dir) + p;
            // WWW loads asynchronously, and the empty loop below blocks the calling thread until
            // the read finishes.
            WWW data = new WWW(datapath); //data path
            while (!data.isDone)
            {
                //循环等待,读取
            }
            // An empty read is logged and not written, so a later call tries again.
            if(data.bytes.Length==0)
            {
                MyDebug.LogError("cannot load " + datapath);
                return false;
            }
            // WriteAllBytes creates or overwrites the file, but its directory must already exist.
            File.WriteAllBytes(workPath, data.bytes); //write
            return true;
        }
        else
        {
            return true;
        }


    }
}
