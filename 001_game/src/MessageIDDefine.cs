/*
 * Reply ids are numbered consecutively from 2001, so each entry is 2001 plus its position:
 * XY_ID_S2C_ServerTime is 2002 and the last, XY_ID_S2C_SendCallFish_Msg, is 2035. GameClient maps
 * each value to the protobuf type it parses and prints the entry's name for it.
 */
namespace GCommon
{
    /// <summary>
    /// 服务器回复客户端的消息id。The static-info reply goes out under the literal 1136, which no
    /// entry here takes.
    /// </summary>
    public enum MessageIDDefine
    {
        XY_ID_S2C_Login_Result = 2001,
        /// <summary>
        /// Inserting or removing an entry here shifts the value of every entry after it, and so the
        /// id that reply goes out under.
        /// </summary>
        XY_ID_S2C_ServerTime,
        XY_ID_S2C_NonRole,
        XY_ID_S2C_Create_Role_Error,
        XY_ID_S2C_Create_Role_Result,
        XY_ID_S2C_Login_Role,
        XY_ID_S2C_Enter_Game_Result,
        XY_ID_S2C_SendAllGameFishData,
        XY_ID_S2SC_Player_Broadcast_Skill,
        XY_ID_S2C_RoleInfo,
        XY_ID_S2C_EnterNoviceModel,
        XY_ID_S2C_Player_BroadCast_CallSkill,
        XY_ID_S2CSC_Player_Broadcast_ComboSkill,
        XY_ID_S2C_Player_BroadCast_AreaSkill,
        XY_ID_S2C_Player_BroadCast_Revive,
        XY_ID_S2C_BatchAddIitemToBackpack_Msg,
        XY_ID_S2C_Player_DeleteItem_Ret_Msg,
        XY_ID_S2C_PlayerJumpMap_successful,
        XY_ID_S2C_PlayerPlanting_successful,
        XY_ID_S2C_plantCanHarvest,
        XY_ID_S2C_plantNextStage,
        XY_ID_SC_Replyhome,
        XY_ID_S2C_collect_PlantsSuccessfully,
        XY_ID_S2C_UpdateCurrecyNum,
        XY_ID_S2C_HomeItemSetSuccessful,
        XY_ID_S2C_AcceptTask_IS_successful,
        XY_ID_S2C_TaskComplete,
        XY_ID_S2C_DropExp_Msg,
        XY_ID_S2C_Player_BroadCast_levelup,
        XY_ID_S2C_radio_SetPlayerHp,
        XY_ID_S2C_SetFriemdValue,
        XY_ID_S2C_Pick_Success_Msg,
        XY_ID_S2C_MercenaryLoaded,
        XY_ID_S2C_WearMagicWeapon_Successful,
        XY_ID_S2C_SendCallFish_Msg,
    }
}
