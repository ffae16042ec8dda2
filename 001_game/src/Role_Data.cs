using System.Net.Sockets;
using UnityEngine;
using DLogic;

/// <summary>
/// Basic role record.
/// </summary>
public class Role_Data
{
    public int nAccountId;
    public long lOid;
    public string sName;
    public int nLeve;
}
