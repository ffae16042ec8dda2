using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

/// <summary>
/// 消息包类
/// </summary>
public struct SNetData
{
    /// <summary>
    /// msgid tags the packet; msg holds its raw payload bytes.
    /// </summary>
    public ushort msgid;
    public byte[] msg;
}
/// <summary>
/// 强化类
/// </summary>
public struct Strengthening
{
    public int posId;
    public int count;
}
