/*
 * Registry of file entries keyed by full name, which is the root followed by the file name.
 * PushDBFile registers a TFileInfo once per name, and GetFileInfo looks one up, returning null
 * when it is absent. Empty names and repeated names are reported through tengine.api.LogError with
 * id 1 and then ignored.
 */
using UnityEngine;
using System.Collections.Generic;

public class TFileInfo
{
    public void Setup(string szDir, string szFileName)
    {
        m_szDir = szDir;
        m_szFileName = szFileName;
        // Plain concatenation, so the directory must end with its own separator; for example,
        // "data/" and "a.db" give "data/a.db".
        m_szFullName = szDir + szFileName;
    }

    public string m_szDir;
    public string m_szFileName;
    public string m_szFullName;
}

/// <summary>
/// 集中管理文件占用,因为AssetBundle不马上释放使用权，所有在加载文件的时候按需级进行
/// </summary>
public class TFileManager
{
    public static readonly TFileManager Instance = new TFileManager();
    TFileManager()
    {


    }


    public void PushDBFile(string szRoot, string szFileName)
    {
        string szFullName = szRoot + szFileName;
        // Only an empty root together with an empty file name is rejected here.
        if (szFullName.Length == 0)
        {
            TEngine.tengine.api.LogError(1, "TFileManager 初始化数据库错误。");
            return;
        }
        TFileInfo pInfo = GetFileInfo(szFullName);
        if (pInfo != null)
        {
            TEngine.tengine.api.LogError(1, "TFileManager 初始化数据库错误。");
            return;
        }
        pInfo = new TFileInfo();

        pInfo.Setup(szRoot, szFileName);
        m_dicFiles.Add(szFullName, pInfo);
    }


    public TFileInfo GetFileInfo(string fullName)
    {
        TFileInfo pInfo;
        m_dicFiles.TryGetValue(fullName, out pInfo);
        return pInfo;
    }

    public Dictionary<string, TFileInfo> m_dicFiles = new Dictionary<string, TFileInfo>();
}
