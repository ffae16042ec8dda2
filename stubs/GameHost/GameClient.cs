// Stand-in for the absent game client: typed commands become client messages sent with
// CNetBase.SendMsg under their Net_Message ids, and a handler registered with CNetBase for every
// reply the server sends prints the reply's name and fields.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using DNet;
using GCommon;
using game.game.msginfo;
using Google.ProtocolBuffers;

public class GameClient : AHandleBase
{
    public const string Usage = "commands: login <account> | create <name> <vocation> <head> | time | enter <oid> <mapid> | loaded"
        + " | move <oid> <x> <y> <z> | skill|combo|summon <user> <target> <skillid> | area <user> <target> <skillid> <oid,oid,...>"
        + " | revive <user> <value> | info <oid> | sandbox | currency <oid> | topup <user> <type> <num> | exchange <user> <itemid>"
        + " | useitem <user> <itemoid> <target> | store <itemid> <housepos> | drop <user> <itemid> <housepos> <count>"
        + " | mercenary <user> <id:x:y:z>... | callfish <id> | ai <oid> [melee|range|build] | hero <oid> | target <oid> | cast <skillid>"
        + " | attack <oid> <attacker> | status <oid> <name> | tick <n> | tab <index> | quit";

    static readonly Dictionary<int, Type> m_mapReplyType = new Dictionary<int, Type>
    {
        { (int)MessageIDDefine.XY_ID_S2C_Login_Result, typeof(S2C_Login_Result_Msg) },
        { (int)MessageIDDefine.XY_ID_S2C_ServerTime, typeof(S2C_RepplyServerTime_Msg) },
        { (int)MessageIDDefine.XY_ID_S2C_NonRole, typeof(S2C_NonRole_Msg) },
        { (int)MessageIDDefine.XY_ID_S2C_Create_Role_Error, typeof(S2C_Create_Role_Error_Msg) },
        { (int)MessageIDDefine.XY_ID_S2C_Create_Role_Result, typeof(S2C_Create_Role_Result_Msg) },
        { (int)MessageIDDefine.XY_ID_S2C_Login_Role, typeof(S2C_Role_Msg) },
        { 1136, typeof(S2C_ReplyPlayerStaticInfo_Msg) },
        { (int)MessageIDDefine.XY_ID_S2C_Enter_Game_Result, typeof(S2C_Enter_Game_Result_Msg) },
        { (int)MessageIDDefine.XY_ID_S2C_SendAllGameFishData, typeof(S2C_SendAllGameFishData_Msg) },
        { (int)MessageIDDefine.XY_ID_S2SC_Player_Broadcast_Skill, typeof(S2C_Player_BroadCast_Skill_Msg) },
        { (int)MessageIDDefine.XY_ID_S2C_RoleInfo, typeof(S2C_RoleInfo_Msg) },
        { (int)MessageIDDefine.XY_ID_S2C_EnterNoviceModel, typeof(S2C_EnterNoviceModel_Msg) },
        { (int)MessageIDDefine.XY_ID_S2C_Player_BroadCast_CallSkill, typeof(S2C_Player_BroadCast_CallSkill_Msg) },
        { (int)MessageIDDefine.XY_ID_S2CSC_Player_Broadcast_ComboSkill, typeof(S2C_Player_BroadCast_ComboSkill_Msg) },
        { (int)MessageIDDefine.XY_ID_S2C_Player_BroadCast_AreaSkill, typeof(S2C_Player_BroadCast_AreaSkill_Msg) },
        { (int)MessageIDDefine.XY_ID_S2C_Player_BroadCast_Revive, typeof(S2C_Player_BroadCast_Revive_Msg) },
        { (int)MessageIDDefine.XY_ID_S2C_BatchAddIitemToBackpack_Msg, typeof(S2C_BatchAddIitemToBackpack_Msg) },
        { (int)MessageIDDefine.XY_ID_S2C_Player_DeleteItem_Ret_Msg, typeof(S2C_Player_DeleteItem_Ret_Msg) },
        { (int)MessageIDDefine.XY_ID_S2C_PlayerJumpMap_successful, typeof(S2C_PlayerJumpMap_successful_Msg) },
        { (int)MessageIDDefine.XY_ID_S2C_PlayerPlanting_successful, typeof(S2C_PlayerPlanting_successful_Msg) },
        { (int)MessageIDDefine.XY_ID_S2C_plantCanHarvest, typeof(S2C_plantCanHarvest_Msg) },
        { (int)MessageIDDefine.XY_ID_S2C_plantNextStage, typeof(S2C_plantNextStage_Msg) },
        { (int)MessageIDDefine.XY_ID_SC_Replyhome, typeof(SC_Replyhome_Msg) },
        { (int)MessageIDDefine.XY_ID_S2C_collect_PlantsSuccessfully, typeof(S2C_collect_PlantsSuccessfully_Msg) },
        { (int)MessageIDDefine.XY_ID_S2C_UpdateCurrecyNum, typeof(S2C_UpdateCurrecyNum_Msg) },
        { (int)MessageIDDefine.XY_ID_S2C_HomeItemSetSuccessful, typeof(S2C_HomeItemSetSuccessful_Msg) },
        { (int)MessageIDDefine.XY_ID_S2C_AcceptTask_IS_successful, typeof(S2C_AcceptTask_IS_successful_Msg) },
        { (int)MessageIDDefine.XY_ID_S2C_TaskComplete, typeof(S2C_TaskComplete_Msg) },
        { (int)MessageIDDefine.XY_ID_S2C_DropExp_Msg, typeof(S2C_DropExp_Msg) },
        { (int)MessageIDDefine.XY_ID_S2C_Player_BroadCast_levelup, typeof(S2C_Player_BroadCast_levelup_Msg) },
        { (int)MessageIDDefine.XY_ID_S2C_radio_SetPlayerHp, typeof(S2C_radio_SetPlayerHp_Msg) },
        { (int)MessageIDDefine.XY_ID_S2C_SetFriemdValue, typeof(S2C_SetFriemdValue_Msg) },
        { (int)MessageIDDefine.XY_ID_S2C_Pick_Success_Msg, typeof(S2C_Pick_Success_Msg) },
        { (int)MessageIDDefine.XY_ID_S2C_MercenaryLoaded, typeof(S2C_MercenaryLoaded_Msg) },
        { (int)MessageIDDefine.XY_ID_S2C_WearMagicWeapon_Successful, typeof(S2S_WearMagicWeapon_Successful_Msg) },
        { (int)MessageIDDefine.XY_ID_S2C_SendCallFish_Msg, typeof(S2C_SendCallFish_Msg) },
        { Net_Message.SC_ReplySandbox, typeof(SC_ReplySandboxMsg) },
    };

    readonly TextWriter m_output;
    readonly ClientApi m_api;

    /// <summary>
    /// Every reply received, in order, decoded.
    /// </summary>
    public List<object> m_listReply = new List<object>();

    /// <summary>
    /// The game must have started: its CNetBase is the one the replies are registered with.
    /// </summary>
    public GameClient(TextWriter output, ClientApi api)
    {
        m_output = output;
        m_api = api;
        foreach (int id in m_mapReplyType.Keys)
            smain.m_pClientNet.RegisterMsg((short)id, this);
    }

    public override void CallBack(ushort msgid, byte[] msg)
    {
        Type type = m_mapReplyType[msgid];
        object reply = type.GetMethod("ParseFrom", new[] { typeof(byte[]) }).Invoke(null, new object[] { msg });
        m_listReply.Add(reply);
        string name = Enum.IsDefined(typeof(MessageIDDefine), (int)msgid) ? ((MessageIDDefine)msgid).ToString() : type.Name;
        m_output.WriteLine("< " + name + Describe(reply));
        m_api.OnServerReply(reply);
    }

    /// <summary>
    /// The message's fields in field-number order, as " name=value", lists as a,b,c.
    /// </summary>
    static string Describe(object message)
    {
        string text = "";
        foreach (FieldInfo number in message.GetType().GetFields().Where(f => f.Name.EndsWith("FieldNumber")).OrderBy(f => (int)f.GetValue(null)))
        {
            string name = number.Name.Substring(0, number.Name.Length - "FieldNumber".Length);
            PropertyInfo single = message.GetType().GetProperty(name);
            object value = single != null ? single.GetValue(message) : message.GetType().GetProperty(name + "List").GetValue(message);
            if (value is System.Collections.IEnumerable && !(value is string))
                value = string.Join(",", ((System.Collections.IEnumerable)value).Cast<object>().Select(Format));
            text += " " + char.ToLowerInvariant(name[0]) + name.Substring(1) + "=" + Format(value);
        }
        return text;
    }

    static string Format(object value)
    {
        return Convert.ToString(value, CultureInfo.InvariantCulture);
    }

    static float F(string s)
    {
        return float.Parse(s, CultureInfo.InvariantCulture);
    }

    void Send(int msgid, IMessage msg)
    {
        smain.m_pClientNet.SendMsg((short)msgid, msg == null ? new byte[0] : msg.ToByteArray());
    }

    /// <summary>
    /// One command line. A bad line prints the usage and sends nothing.
    /// </summary>
    public void Command(string line)
    {
        string[] a = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        try
        {
            if (!SendCommand(a))
                m_output.WriteLine(Usage);
        }
        catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException || e is OverflowException || e is KeyNotFoundException)
        {
            m_output.WriteLine(Usage);
        }
    }

    bool SendCommand(string[] a)
    {
        switch (a[0])
        {
            case "login":
                Send(Net_Message.C2S_Login, new C2S_Login_Msg.Builder().SetName(a[1]).Build());
                return true;
            case "create":
                Send(Net_Message.C2S_CreatRole, new C2S_CreatRole_Msg.Builder().SetPlayername(a[1]).SetVocation(int.Parse(a[2])).SetHeadportrait(int.Parse(a[3])).Build());
                return true;
            case "time":
                Send(Net_Message.APPLY_SERVERTIME, null);
                return true;
            case "enter":
                Send(Net_Message.C2S_Clent_EnterGame, new C2S_Clent_EnterGame_Msg.Builder().SetUniqueid(long.Parse(a[1])).SetMapid(int.Parse(a[2])).Build());
                return true;
            case "loaded":
                Send(Net_Message.S2C_Clent_LoadFinish, null);
                return true;
            case "move":
                Send(Net_Message.MOVE_TO, new C2S_MoveToMsg.Builder().SetOid(long.Parse(a[1])).SetX(F(a[2])).SetY(F(a[3])).SetZ(F(a[4])).Build());
                return true;
            case "skill":
                Send(Net_Message.C2S_Sprite_UseSkill, new C2S_UseSkill_Msg.Builder().SetUserid(long.Parse(a[1])).SetTargetid(long.Parse(a[2])).SetSkillid(int.Parse(a[3])).Build());
                return true;
            case "combo":
                Send(Net_Message.C2S_Sprite_UseComboSkill, new C2S_UseComboSkill_Msg.Builder().SetUserid(long.Parse(a[1])).SetTargetid(long.Parse(a[2])).SetSkillid(int.Parse(a[3])).Build());
                return true;
            case "summon":
                Send(Net_Message.C2S_Sprite_UseSummonSkill, new C2S_PlayerSummonSkill_Msg.Builder().SetUserid(long.Parse(a[1])).SetTargetid(long.Parse(a[2])).SetSkillid(int.Parse(a[3])).Build());
                return true;
            case "area":
                Send(Net_Message.C2S_Sprite_UseAreaSkill, new C2S_UseAreaSkill_Msg.Builder().SetUserid(long.Parse(a[1])).SetTargetid(long.Parse(a[2])).SetSkillid(int.Parse(a[3]))
                    .AddRangeTarget(a[4].Split(',').Select(long.Parse)).Build());
                return true;
            case "revive":
                Send(Net_Message.C2S_PlayerRevive, new C2S_PlayerRevive_Msg.Builder().SetUserid(long.Parse(a[1])).SetValue(int.Parse(a[2])).Build());
                return true;
            case "info":
                Send(Net_Message.C2S_ApplyPlayerStaticInfo, new C2S_ApplyPlayerStaticInfo_Msg.Builder().SetUniqueid(long.Parse(a[1])).Build());
                return true;
            case "sandbox":
                Send(Net_Message.CS_QuerySandbox, new CS_QuerySandboxMsg.Builder().Build());
                return true;
            case "currency":
                Send(Net_Message.C2S_ApplyCurrecy, new C2S_ApplyCurrecy_Msg.Builder().SetUniqueid(long.Parse(a[1])).Build());
                return true;
            case "topup":
                Send(Net_Message.C2S_NetTopUp, new C2S_NetTopUp_Msg.Builder().SetUserid(long.Parse(a[1])).SetCurrencyType(int.Parse(a[2])).SetNum(long.Parse(a[3])).Build());
                return true;
            case "exchange":
                Send(Net_Message.C2S_CurrencyExchange, new C2S_CurrencyExchange_Msg.Builder().SetUserid(long.Parse(a[1])).SetItemid(int.Parse(a[2])).Build());
                return true;
            case "useitem":
                Send(Net_Message.C2S_UseItem, new C2S_UseItem_Msg.Builder().SetUserid(long.Parse(a[1])).SetItemOid(long.Parse(a[2])).SetTargetid(long.Parse(a[3])).Build());
                return true;
            case "store":
                Send(Net_Message.CS_Item_Put_Storehouse, new C2S_Item_Put_Storehouse_Msg.Builder().SetItemid(long.Parse(a[1])).SetHousepos(int.Parse(a[2])).Build());
                return true;
            case "drop":
                Send(Net_Message.C2S_PutItemToWorld, new C2S_PutItemToWorldMsg.Builder().SetUserid(long.Parse(a[1])).SetItemid(long.Parse(a[2])).SetHousepos(int.Parse(a[3])).SetCount(int.Parse(a[4])).Build());
                return true;
            case "mercenary":
                C2S_LoadMercenary_Msg.Builder mercenary = new C2S_LoadMercenary_Msg.Builder().SetUserid(long.Parse(a[1]));
                if (a.Length < 3)
                    return false;
                foreach (string one in a.Skip(2))
                {
                    string[] p = one.Split(':');
                    mercenary.AddId(int.Parse(p[0])).AddX(F(p[1])).AddY(F(p[2])).AddZ(F(p[3]));
                }
                Send(Net_Message.C2S_LoadMercenary, mercenary.Build());
                return true;
            case "callfish":
                Send(Net_Message.C2S_SendCallFish, new C2S_SendCallFish_Msg.Builder().SetId(int.Parse(a[1])).Build());
                return true;
        }
        return m_api.Command(a);
    }
}
