/// <summary>
/// 客户端发给本地服务器的消息id，以及服务器用这些id回复的消息。
/// int constants: the handlers pass them as short and compare them with ushort.
/// </summary>
public class Net_Message
{
    /// <summary>
    /// Ids run from 1001 to 1033 with no gaps, one per constant, so a new id must be 1034 or above
    /// to avoid a clash.
    /// </summary>
    public const int C2S_Login = 1001;
    /// <summary>
    /// GameClient's time command sends this id with an empty body.
    /// </summary>
    public const int APPLY_SERVERTIME = 1002;
    public const int C2S_CreatRole = 1003;
    public const int C2S_Clent_EnterGame = 1004;
    /// <summary>
    /// GameClient's loaded command sends this id from the client side with an empty body.
    /// </summary>
    public const int S2C_Clent_LoadFinish = 1005;
    public const int C2S_ApplyPlayerStaticInfo = 1006;
    public const int CS_GetStorageMsg = 1007;
    public const int CS_QuerySandbox = 1008;
    /// <summary>
    /// GameClient registers this id as a reply it listens for, while its sandbox command sends
    /// CS_QuerySandbox (1008).
    /// </summary>
    public const int SC_ReplySandbox = 1009;
    public const int C2S_ApplyCurrecy = 1010;
    public const int C2S_ApplyActiveSkill = 1011;
    public const int MOVE_TO = 1012;
    public const int C2S_Sprite_UseSkill = 1013;
    public const int C2S_Sprite_UseComboSkill = 1014;
    public const int C2S_Sprite_UseSummonSkill = 1015;
    public const int C2S_Sprite_UseAreaSkill = 1016;
    public const int CS_Item_Put_Storehouse = 1017;
    public const int C2S_PutItemToWorld = 1018;
    public const int CS_Item_Get_Storehouse = 1019;
    public const int CS_Item_Move = 1020;
    public const int CS_Item_Split = 1021;
    public const int CS_Item_Sell = 1022;
    public const int CS_Item_Destroy = 1023;
    public const int C2S_ApplyBagInfo = 1024;
    public const int C2S_CurrencyExchange = 1025;
    public const int C2S_NetTopUp = 1026;
    public const int C2S_UseItem = 1027;
    public const int C2S_LoadMercenary = 1028;
    public const int C2S_UnloadMercenary = 1029;
    public const int C2S_SendCallFish = 1030;
    /// <summary>
    /// Sent both by GameClient's revive command with a typed value and by ClientNet.PlayerRelive
    /// with a value of 1.
    /// </summary>
    public const int C2S_PlayerRevive = 1031;
    public const int C2S_UseItem_Plant = 1032;
    public const int C2S_UseItem_Fish = 1033;
}
