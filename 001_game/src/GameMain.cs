/*
 * Unity component: Start boots the engine for Windows, then builds CNetBase; Update processes its
 * messages every frame.
 */
using UnityEngine;

/// <summary>
/// 游戏启动脚本：Start 打开引擎和数据库，再创建网络（它的构造函数启动本地服务器）；Update 每帧处理消息。
/// </summary>
public class GameMain : MonoBehaviour
{
    CNetBase m_pNet = null;

    public void Start()
    {
        TEngine.tengine.Start(E_TARGET_PLATFORM.windows);
        m_pNet = new CNetBase();
    }

    public void Update()
    {
        m_pNet.ProcessMessages();
    }
}
