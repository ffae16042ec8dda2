/*
 * Builds the protocol-buffer file descriptor for 42 message types in the game.game.msginfo
 * namespace, then links each message type to its own descriptor and to a field accessor table that
 * works by reflection. The static constructor decodes a Base64 string into serialized descriptor
 * bytes and passes them, with no dependency files, to
 * FileDescriptor.InternalBuildGeneratedFileFrom. That call hands the parsed root to the assigner
 * delegate. The delegate stores the root first, then reads MessageTypes by fixed index and fills
 * the static descriptor and accessor-table fields in pairs. All of this happens during the type's
 * static initialization, which C# runs before any static member is first used.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace game.game.msginfo {
  #region Messages

  /// <summary>
  /// DebuggerNonUserCode makes a debugger with "Just My Code" step over these members instead of
  /// into them. GeneratedCode marks the type for code-analysis tools. Neither attribute changes
  /// runtime behaviour.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public static class S2CPlayerMsg {
  
    #region Extension registration
    /// <summary>
    /// The body is empty because the descriptor here declares no extensions, so a registry passed
    /// in comes back from this call with nothing added. Because it is a static member, calling it
    /// still runs the static constructor first if that has not happened yet.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static variables
    /// <summary>
    /// Descriptors and accessor tables are declared in pairs, one pair per message, in the same
    /// order as the MessageTypes indexes 0 to 41 used in the assigner; this first pair belongs to
    /// index 0. Internal visibility keeps them reachable from within this assembly only.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_S2C_Player_Leave_BroadCast_Msg__Descriptor;
    /// <summary>
    /// The table is typed by the message and its nested Builder. It gives reflective get, set, has
    /// and clear access to each field. The property names passed when it is built decide which
    /// members each field accessor binds to.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Player_Leave_BroadCast_Msg, global::game.game.msginfo.S2C_Player_Leave_BroadCast_Msg.Builder> internal__static_game_game_msginfo_S2C_Player_Leave_BroadCast_Msg__FieldAccessorTable;
    /// <summary>
    /// Pair for index 1, the first of three messages (indexes 1 to 3) whose accessor names start
    /// with Userid, Targetid, Skillid.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_S2C_Player_BroadCast_Skill_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Player_BroadCast_Skill_Msg, global::game.game.msginfo.S2C_Player_BroadCast_Skill_Msg.Builder> internal__static_game_game_msginfo_S2C_Player_BroadCast_Skill_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_S2C_Player_BroadCast_AreaSkill_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Player_BroadCast_AreaSkill_Msg, global::game.game.msginfo.S2C_Player_BroadCast_AreaSkill_Msg.Builder> internal__static_game_game_msginfo_S2C_Player_BroadCast_AreaSkill_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_S2C_Player_BroadCast_ComboSkill_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Player_BroadCast_ComboSkill_Msg, global::game.game.msginfo.S2C_Player_BroadCast_ComboSkill_Msg.Builder> internal__static_game_game_msginfo_S2C_Player_BroadCast_ComboSkill_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_S2C_Player_BroadCast_CallSkill_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Player_BroadCast_CallSkill_Msg, global::game.game.msginfo.S2C_Player_BroadCast_CallSkill_Msg.Builder> internal__static_game_game_msginfo_S2C_Player_BroadCast_CallSkill_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_S2C_Skill_Failure_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Skill_Failure_Msg, global::game.game.msginfo.S2C_Skill_Failure_Msg.Builder> internal__static_game_game_msginfo_S2C_Skill_Failure_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_S2C_Skill_Hurt_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Skill_Hurt_Msg, global::game.game.msginfo.S2C_Skill_Hurt_Msg.Builder> internal__static_game_game_msginfo_S2C_Skill_Hurt_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_S2C_Player_Die_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Player_Die_Msg, global::game.game.msginfo.S2C_Player_Die_Msg.Builder> internal__static_game_game_msginfo_S2C_Player_Die_Msg__FieldAccessorTable;
    /// <summary>
    /// Pair for index 8. Its accessor names, Index and Timeperoid, are spelled exactly as the
    /// lookup needs them.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_S2C_Player_MonsterInfo_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Player_MonsterInfo_Msg, global::game.game.msginfo.S2C_Player_MonsterInfo_Msg.Builder> internal__static_game_game_msginfo_S2C_Player_MonsterInfo_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_S2C_Player_BroadCast_Revive_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Player_BroadCast_Revive_Msg, global::game.game.msginfo.S2C_Player_BroadCast_Revive_Msg.Builder> internal__static_game_game_msginfo_S2C_Player_BroadCast_Revive_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_S2C_Player_BroadCast_levelup_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Player_BroadCast_levelup_Msg, global::game.game.msginfo.S2C_Player_BroadCast_levelup_Msg.Builder> internal__static_game_game_msginfo_S2C_Player_BroadCast_levelup_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_S2C_Player_Drop_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Player_Drop_Msg, global::game.game.msginfo.S2C_Player_Drop_Msg.Builder> internal__static_game_game_msginfo_S2C_Player_Drop_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_S2C_Quest_Accept_Res_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Quest_Accept_Res_Msg, global::game.game.msginfo.S2C_Quest_Accept_Res_Msg.Builder> internal__static_game_game_msginfo_S2C_Quest_Accept_Res_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_S2C_QuestCount_Success_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_QuestCount_Success_Msg, global::game.game.msginfo.S2C_QuestCount_Success_Msg.Builder> internal__static_game_game_msginfo_S2C_QuestCount_Success_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_S2C_Quest_Complete_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Quest_Complete_Msg, global::game.game.msginfo.S2C_Quest_Complete_Msg.Builder> internal__static_game_game_msginfo_S2C_Quest_Complete_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_S2C_Player_Back_Pos_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Player_Back_Pos_Msg, global::game.game.msginfo.S2C_Player_Back_Pos_Msg.Builder> internal__static_game_game_msginfo_S2C_Player_Back_Pos_Msg__FieldAccessorTable;
    /// <summary>
    /// Pair for index 16, which shares the Fx, Fy, Fz names with the pairs for indexes 9 and 15.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_S2C_Move_BroadCast_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Move_BroadCast_Msg, global::game.game.msginfo.S2C_Move_BroadCast_Msg.Builder> internal__static_game_game_msginfo_S2C_Move_BroadCast_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_S2C_PropertyChange_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_PropertyChange_Msg, global::game.game.msginfo.S2C_PropertyChange_Msg.Builder> internal__static_game_game_msginfo_S2C_PropertyChange_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_S2C_EnterScene_Ret_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_EnterScene_Ret_Msg, global::game.game.msginfo.S2C_EnterScene_Ret_Msg.Builder> internal__static_game_game_msginfo_S2C_EnterScene_Ret_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_S2C_NearbyChatBroadCast_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_NearbyChatBroadCast_Msg, global::game.game.msginfo.S2C_NearbyChatBroadCast_Msg.Builder> internal__static_game_game_msginfo_S2C_NearbyChatBroadCast_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_S2C_PrivateChatBroadCast_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_PrivateChatBroadCast_Msg, global::game.game.msginfo.S2C_PrivateChatBroadCast_Msg.Builder> internal__static_game_game_msginfo_S2C_PrivateChatBroadCast_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_S2C_WorldChatBroadCast_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_WorldChatBroadCast_Msg, global::game.game.msginfo.S2C_WorldChatBroadCast_Msg.Builder> internal__static_game_game_msginfo_S2C_WorldChatBroadCast_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_S2C_ChatError_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_ChatError_Msg, global::game.game.msginfo.S2C_ChatError_Msg.Builder> internal__static_game_game_msginfo_S2C_ChatError_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_S2C_DropExp_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_DropExp_Msg, global::game.game.msginfo.S2C_DropExp_Msg.Builder> internal__static_game_game_msginfo_S2C_DropExp_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_S2C_Player_PropertyChange_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Player_PropertyChange_Msg, global::game.game.msginfo.S2C_Player_PropertyChange_Msg.Builder> internal__static_game_game_msginfo_S2C_Player_PropertyChange_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_S2C_Equip_Strength_Success_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Equip_Strength_Success_Msg, global::game.game.msginfo.S2C_Equip_Strength_Success_Msg.Builder> internal__static_game_game_msginfo_S2C_Equip_Strength_Success_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_S2C_Equip_AllStrength_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Equip_AllStrength_Msg, global::game.game.msginfo.S2C_Equip_AllStrength_Msg.Builder> internal__static_game_game_msginfo_S2C_Equip_AllStrength_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_S2C_Equip_Strength_Error_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Equip_Strength_Error_Msg, global::game.game.msginfo.S2C_Equip_Strength_Error_Msg.Builder> internal__static_game_game_msginfo_S2C_Equip_Strength_Error_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_S2C_PlayerJumpMap_successful_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_PlayerJumpMap_successful_Msg, global::game.game.msginfo.S2C_PlayerJumpMap_successful_Msg.Builder> internal__static_game_game_msginfo_S2C_PlayerJumpMap_successful_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_S2C_PlayerPlanting_successful_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_PlayerPlanting_successful_Msg, global::game.game.msginfo.S2C_PlayerPlanting_successful_Msg.Builder> internal__static_game_game_msginfo_S2C_PlayerPlanting_successful_Msg__FieldAccessorTable;
    /// <summary>
    /// Pair for index 30, one of the four messages at indexes 29 to 32 whose accessor names start
    /// with Userid.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_S2C_plantCanHarvest_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_plantCanHarvest_Msg, global::game.game.msginfo.S2C_plantCanHarvest_Msg.Builder> internal__static_game_game_msginfo_S2C_plantCanHarvest_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_S2C_plantNextStage_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_plantNextStage_Msg, global::game.game.msginfo.S2C_plantNextStage_Msg.Builder> internal__static_game_game_msginfo_S2C_plantNextStage_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_S2C_collect_PlantsSuccessfully_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_collect_PlantsSuccessfully_Msg, global::game.game.msginfo.S2C_collect_PlantsSuccessfully_Msg.Builder> internal__static_game_game_msginfo_S2C_collect_PlantsSuccessfully_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_S2C_UpdateCurrecyNum_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_UpdateCurrecyNum_Msg, global::game.game.msginfo.S2C_UpdateCurrecyNum_Msg.Builder> internal__static_game_game_msginfo_S2C_UpdateCurrecyNum_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_S2C_HomeItemSetSuccessful_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_HomeItemSetSuccessful_Msg, global::game.game.msginfo.S2C_HomeItemSetSuccessful_Msg.Builder> internal__static_game_game_msginfo_S2C_HomeItemSetSuccessful_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_S2C_EnterNoviceModel_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_EnterNoviceModel_Msg, global::game.game.msginfo.S2C_EnterNoviceModel_Msg.Builder> internal__static_game_game_msginfo_S2C_EnterNoviceModel_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_S2C_AcceptTask_IS_successful_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_AcceptTask_IS_successful_Msg, global::game.game.msginfo.S2C_AcceptTask_IS_successful_Msg.Builder> internal__static_game_game_msginfo_S2C_AcceptTask_IS_successful_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_S2C_TaskComplete_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_TaskComplete_Msg, global::game.game.msginfo.S2C_TaskComplete_Msg.Builder> internal__static_game_game_msginfo_S2C_TaskComplete_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_S2C_radio_SetPlayerHp_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_radio_SetPlayerHp_Msg, global::game.game.msginfo.S2C_radio_SetPlayerHp_Msg.Builder> internal__static_game_game_msginfo_S2C_radio_SetPlayerHp_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_S2C_SetFriemdValue_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_SetFriemdValue_Msg, global::game.game.msginfo.S2C_SetFriemdValue_Msg.Builder> internal__static_game_game_msginfo_S2C_SetFriemdValue_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_S2C_MercenaryLoaded_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_MercenaryLoaded_Msg, global::game.game.msginfo.S2C_MercenaryLoaded_Msg.Builder> internal__static_game_game_msginfo_S2C_MercenaryLoaded_Msg__FieldAccessorTable;
    /// <summary>
    /// The only pair whose message name starts with S2S instead of S2C. It is still registered in
    /// the same file, at index 41, the last entry.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_S2S_WearMagicWeapon_Successful_Msg__Descriptor;
    /// <summary>
    /// Last field of the file. There is one pair per index from 0 to 41, so 42 pairs in all.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2S_WearMagicWeapon_Successful_Msg, global::game.game.msginfo.S2S_WearMagicWeapon_Successful_Msg.Builder> internal__static_game_game_msginfo_S2S_WearMagicWeapon_Successful_Msg__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Public read-only access to the parsed file descriptor. Any read from outside first runs the
    /// static constructor, so an outside caller gets the value the assigner stored. The reads
    /// inside the assigner work because the field was set on the line just before them.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Backing field for Descriptor. Only the assigner delegate sets it, and it stays null until
    /// InternalBuildGeneratedFileFrom calls that delegate.
    /// </summary>
    private static pbd::FileDescriptor descriptor;
    
    /// <summary>
    /// Runs once per application domain, before the first use of any static member. If decoding or
    /// building the descriptor throws here, the runtime wraps the error in a
    /// TypeInitializationException, and every later use of this class throws again instead of
    /// retrying.
    /// </summary>
    static S2CPlayerMsg() {
      // string.Concat only joins the chunks, so a chunk boundary can fall anywhere in the
      // encoding. The joined text must stay valid Base64 as a whole or FromBase64String throws a
      // FormatException, and any change to the bytes has to agree with the indexes and name arrays
      // assigned below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChRTMkNfUGxheWVyX01zZy5wcm90bxIRZ2FtZS5nYW1lLm1zZ2luZm8iMgoeUzJDX1BsYXllcl9MZWF2",
            "ZV9Ccm9hZENhc3RfTXNnEhAKCHVuaXF1ZWlkGAEgAigDIoIBCh5TMkNfUGxheWVyX0Jyb2FkQ2FzdF9T",
            "a2lsbF9Nc2cSDgoGdXNlcmlkGAEgAigDEhAKCHRhcmdldGlkGAIgAigDEg8KB3NraWxsaWQYAyACKAUS",
            "DQoFY3VyaHAYBCACKAUSEAoIc2tpbGxjbWQYBSACKAUSDAoEaHVydBgGIAIoBSJnCiJTMkNfUGxheWVy",
            "X0Jyb2FkQ2FzdF9BcmVhU2tpbGxfTXNnEg4KBnVzZXJpZBgBIAIoAxIQCgh0YXJnZXRpZBgCIAIoAxIP",
            "Cgdza2lsbGlkGAMgAigFEg4KBnJlc3VsdBgEIAMoAyJoCiNTMkNfUGxheWVyX0Jyb2FkQ2FzdF9Db21i",
            "b1NraWxsX01zZxIOCgZ1c2VyaWQYASACKAMSEAoIdGFyZ2V0aWQYAiACKAMSDwoHc2tpbGxpZBgDIAIo",
            "BRIOCgZyZXN1bHQYBCADKAUiVwoiUzJDX1BsYXllcl9Ccm9hZENhc3RfQ2FsbFNraWxsX01zZxIOCgZ1",
            "c2VyaWQYASACKAMSDwoHc2tpbGxpZBgCIAIoBRIQCghzdW1tb25pZBgDIAMoAyItChVTMkNfU2tpbGxf",
            "RmFpbHVyZV9Nc2cSFAoMc2tpbGxmYWlsdXJlGAEgAigFIkkKElMyQ19Ta2lsbF9IdXJ0X01zZxIOCgZ1",
            "c2VyaWQYASACKAMSEAoIdGFyZ2V0aWQYAiACKAMSEQoJc2tpbGxodXJ0GAMgAigFIjYKElMyQ19QbGF5",
            "ZXJfRGllX01zZxIQCgh1bmlxdWVpZBgBIAIoAxIOCgZraWxsZXIYAiACKAMiPwoaUzJDX1BsYXllcl9N",
            "b25zdGVySW5mb19Nc2cSDQoFaW5kZXgYASACKAUSEgoKdGltZXBlcm9pZBgCIAIoBSJjCh9TMkNfUGxh",
            "eWVyX0Jyb2FkQ2FzdF9SZXZpdmVfTXNnEhAKCHVuaXF1ZWlkGAEgAigDEgoKAmhwGAIgAigFEgoKAmZ4",
            "GAQgAigCEgoKAmZ5GAUgAigCEgoKAmZ6GAYgAigCIkMKIFMyQ19QbGF5ZXJfQnJvYWRDYXN0X2xldmVs",
            "dXBfTXNnEhAKCHVuaXF1ZWlkGAEgAigDEg0KBWxldmVsGAIgAigFIjsKE1MyQ19QbGF5ZXJfRHJvcF9N",
            "c2cSEAoIdW5pcXVlaWQYASACKAMSEgoGaXRlbWlkGAIgAygDQgIQASIrChhTMkNfUXVlc3RfQWNjZXB0",
            "X1Jlc19Nc2cSDwoHcXVlc3RpZBgBIAIoBSI8ChpTMkNfUXVlc3RDb3VudF9TdWNjZXNzX01zZxIPCgdx",
            "dWVzdGlkGAEgAigFEg0KBWNvbmlkGAIgAigFIkAKFlMyQ19RdWVzdF9Db21wbGV0ZV9Nc2cSDwoHcXVl",
            "c3RpZBgBIAIoBRIVCg1hY2NlcHRxdWVzdGlkGAIgAigFIj0KF1MyQ19QbGF5ZXJfQmFja19Qb3NfTXNn",
            "EgoKAmZ4GAEgAigCEgoKAmZ5GAIgAigCEgoKAmZ6GAMgAigCIk4KFlMyQ19Nb3ZlX0Jyb2FkQ2FzdF9N",
            "c2cSEAoIdW5pcXVlaWQYASACKAMSCgoCZngYAiACKAISCgoCZnkYAyACKAISCgoCZnoYBCACKAIiLgoW",
            "UzJDX1Byb3BlcnR5Q2hhbmdlX01zZxIUCghwcm9wZXJ0eRgBIAMoAkICEAEiOQoWUzJDX0VudGVyU2Nl",
            "bmVfUmV0X01zZxIPCgdzY2VuZWlkGAEgAigFEg4KBmxpbmVpZBgCIAIoBSI8ChtTMkNfTmVhcmJ5Q2hh",
            "dEJyb2FkQ2FzdF9Nc2cSEAoIdW5pcXVlaWQYASACKAMSCwoDbXNnGAIgAigJIj0KHFMyQ19Qcml2YXRl",
            "Q2hhdEJyb2FkQ2FzdF9Nc2cSEAoIdW5pcXVlaWQYASACKAMSCwoDbXNnGAIgAigJIjsKGlMyQ19Xb3Js",
            "ZENoYXRCcm9hZENhc3RfTXNnEhAKCHVuaXF1ZWlkGAEgAigDEgsKA21zZxgCIAIoCSIgChFTMkNfQ2hh",
            "dEVycm9yX01zZxILCgNyZXQYASACKAUiMQoPUzJDX0Ryb3BFeHBfTXNnEg4KBmFkZGV4cBgBIAIoBRIO",
            "CgZjdXJleHAYAiACKAMiMAodUzJDX1BsYXllcl9Qcm9wZXJ0eUNoYW5nZV9Nc2cSDwoDcmV0GAEgAygC",
            "QgIQASItCh5TMkNfRXF1aXBfU3RyZW5ndGhfU3VjY2Vzc19Nc2cSCwoDcG9zGAEgAigFIi8KGVMyQ19F",
            "cXVpcF9BbGxTdHJlbmd0aF9Nc2cSEgoGcmVzdWx0GAEgAygFQgIQASIrChxTMkNfRXF1aXBfU3RyZW5n",
            "dGhfRXJyb3JfTXNnEgsKA3JldBgBIAIoBSJDCiBTMkNfUGxheWVySnVtcE1hcF9zdWNjZXNzZnVsX01z",
            "ZxIOCgZ1c2VyaWQYASACKAMSDwoHZ29tYXBpZBgCIAIoBSJOCiFTMkNfUGxheWVyUGxhbnRpbmdfc3Vj",
            "Y2Vzc2Z1bF9Nc2cSDgoGdXNlcmlkGAEgAigDEgsKA29pZBgCIAIoBRIMCgRsb2dvGAMgAigJIjYKF1My",
            "Q19wbGFudENhbkhhcnZlc3RfTXNnEg4KBnVzZXJpZBgBIAIoAxILCgNvaWQYAiACKAUiQwoWUzJDX3Bs",
            "YW50TmV4dFN0YWdlX01zZxIOCgZ1c2VyaWQYASACKAMSCwoDb2lkGAIgAigFEgwKBGxvZ28YAyACKAki",
            "TQoiUzJDX2NvbGxlY3RfUGxhbnRzU3VjY2Vzc2Z1bGx5X01zZxIOCgZ1c2VyaWQYASACKAMSCwoDcG9z",
            "GAIgAigFEgoKAmlkGAMgAigFIkAKGFMyQ19VcGRhdGVDdXJyZWN5TnVtX01zZxITCgtjdXJyZWN5bGlz",
            "dBgBIAMoAxIPCgdpc1N0YXJ0GAIgAigFImUKHVMyQ19Ib21lSXRlbVNldFN1Y2Nlc3NmdWxfTXNnEg4K",
            "BnVzZXJpZBgBIAIoAxITCgtob21lSXRlbU9pZBgCIAIoBRIJCgF4GAMgAigCEgkKAXkYBCACKAISCQoB",
            "ehgFIAIoAiIaChhTMkNfRW50ZXJOb3ZpY2VNb2RlbF9Nc2ciUwogUzJDX0FjY2VwdFRhc2tfSVNfc3Vj",
            "Y2Vzc2Z1bF9Nc2cSDgoGdXNlcmlkGAEgAigDEg4KBnRhc2tJRBgCIAIoBRIPCgdzdGF0ZUlEGAMgAigF",
            "IjYKFFMyQ19UYXNrQ29tcGxldGVfTXNnEg4KBnVzZXJpZBgBIAIoAxIOCgZ0YXNrSUQYAiACKAUiVwoZ",
            "UzJDX3JhZGlvX1NldFBsYXllckhwX01zZxIOCgZ1c2VyaWQYASACKAMSDQoFdmFsdWUYAiACKAUSDAoE",
            "dHlwZRgDIAIoBRINCgVjdXJocBgEIAIoAyJHChZTMkNfU2V0RnJpZW1kVmFsdWVfTXNnEg0KBW5wY2lk",
            "GAEgAigFEg0KBXZhbHVlGAIgAigDEg8KB3VwQ291bnQYAyACKAMiYwoXUzJDX01lcmNlbmFyeUxvYWRl",
            "ZF9Nc2cSDgoGdXNlcmlkGAEgAigDEgsKA29pZBgCIAMoAxIJCgF4GAMgAygCEgkKAXkYBCADKAISCQoB",
            "ehgFIAMoAhIKCgJpZBgGIAMoBSJSCiJTMlNfV2Vhck1hZ2ljV2VhcG9uX1N1Y2Nlc3NmdWxfTXNnEg4K",
            "BnVzZXJpZBgBIAIoAxIPCgdpdGVtT2lkGAIgAigDEgsKA3BvcxgDIAIoBQ=="));
      // The library calls this back with the built root descriptor. These are the shown
      // assignments of every static descriptor and accessor table, so every pair stays null until
      // this delegate has run.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // This must come first. Each following line reads Descriptor, which returns this field, so
        // moving this assignment later would read MessageTypes from null and throw a
        // NullReferenceException inside the type initializer.
        descriptor = root;
        // Index 0 is the first message declared in the descriptor bytes. Every index in this
        // delegate must follow declaration order, or a type would be paired with another message's
        // descriptor and its accessor names would be applied to the wrong fields.
        internal__static_game_game_msginfo_S2C_Player_Leave_BroadCast_Msg__Descriptor = Descriptor.MessageTypes[0];
        // The names array pairs by position with the descriptor's fields. Here one name covers the
        // single field, and the table uses it to find the matching members on the message and its
        // Builder by reflection.
        internal__static_game_game_msginfo_S2C_Player_Leave_BroadCast_Msg__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Player_Leave_BroadCast_Msg, global::game.game.msginfo.S2C_Player_Leave_BroadCast_Msg.Builder>(internal__static_game_game_msginfo_S2C_Player_Leave_BroadCast_Msg__Descriptor,
              new string[] { "Uniqueid", });
        // Index 1 has six accessor names. The group Userid, Targetid, Skillid recurs at indexes 2
        // and 3, but each message gets its own table, so editing one list leaves the others alone.
        internal__static_game_game_msginfo_S2C_Player_BroadCast_Skill_Msg__Descriptor = Descriptor.MessageTypes[1];
        // Positions run from Userid at 0 to Hurt at 5. If Curhp and Skillcmd were swapped in this
        // array, the accessor for field position 3 would look for Skillcmd members, and reflective
        // reads of that field would hit the wrong property.
        internal__static_game_game_msginfo_S2C_Player_BroadCast_Skill_Msg__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Player_BroadCast_Skill_Msg, global::game.game.msginfo.S2C_Player_BroadCast_Skill_Msg.Builder>(internal__static_game_game_msginfo_S2C_Player_BroadCast_Skill_Msg__Descriptor,
              new string[] { "Userid", "Targetid", "Skillid", "Curhp", "Skillcmd", "Hurt", });
        // Index 2 has four names ending in Result.
        internal__static_game_game_msginfo_S2C_Player_BroadCast_AreaSkill_Msg__Descriptor = Descriptor.MessageTypes[2];
        // The table's generic arguments must match the message whose descriptor is passed. Index 3
        // below uses identical names, so only these arguments and the index keep the two messages
        // from being mixed up.
        internal__static_game_game_msginfo_S2C_Player_BroadCast_AreaSkill_Msg__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Player_BroadCast_AreaSkill_Msg, global::game.game.msginfo.S2C_Player_BroadCast_AreaSkill_Msg.Builder>(internal__static_game_game_msginfo_S2C_Player_BroadCast_AreaSkill_Msg__Descriptor,
              new string[] { "Userid", "Targetid", "Skillid", "Result", });
        // Index 3 uses the same four names as index 2. The two stay separate because their
        // MessageTypes entries and type arguments differ.
        internal__static_game_game_msginfo_S2C_Player_BroadCast_ComboSkill_Msg__Descriptor = Descriptor.MessageTypes[3];
        internal__static_game_game_msginfo_S2C_Player_BroadCast_ComboSkill_Msg__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Player_BroadCast_ComboSkill_Msg, global::game.game.msginfo.S2C_Player_BroadCast_ComboSkill_Msg.Builder>(internal__static_game_game_msginfo_S2C_Player_BroadCast_ComboSkill_Msg__Descriptor,
              new string[] { "Userid", "Targetid", "Skillid", "Result", });
        // Index 4 has three names, Userid, Skillid and Summonid. Unlike indexes 1 to 3 it has no
        // Targetid, so Skillid sits at position 1 here.
        internal__static_game_game_msginfo_S2C_Player_BroadCast_CallSkill_Msg__Descriptor = Descriptor.MessageTypes[4];
        internal__static_game_game_msginfo_S2C_Player_BroadCast_CallSkill_Msg__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Player_BroadCast_CallSkill_Msg, global::game.game.msginfo.S2C_Player_BroadCast_CallSkill_Msg.Builder>(internal__static_game_game_msginfo_S2C_Player_BroadCast_CallSkill_Msg__Descriptor,
              new string[] { "Userid", "Skillid", "Summonid", });
        // Index 5 is a one-field message whose only accessor name is Skillfailure.
        internal__static_game_game_msginfo_S2C_Skill_Failure_Msg__Descriptor = Descriptor.MessageTypes[5];
        internal__static_game_game_msginfo_S2C_Skill_Failure_Msg__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Skill_Failure_Msg, global::game.game.msginfo.S2C_Skill_Failure_Msg.Builder>(internal__static_game_game_msginfo_S2C_Skill_Failure_Msg__Descriptor,
              new string[] { "Skillfailure", });
        // Index 6 has three names ending in Skillhurt.
        internal__static_game_game_msginfo_S2C_Skill_Hurt_Msg__Descriptor = Descriptor.MessageTypes[6];
        internal__static_game_game_msginfo_S2C_Skill_Hurt_Msg__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Skill_Hurt_Msg, global::game.game.msginfo.S2C_Skill_Hurt_Msg.Builder>(internal__static_game_game_msginfo_S2C_Skill_Hurt_Msg__Descriptor,
              new string[] { "Userid", "Targetid", "Skillhurt", });
        // Index 7 has two names: Uniqueid, then Killer.
        internal__static_game_game_msginfo_S2C_Player_Die_Msg__Descriptor = Descriptor.MessageTypes[7];
        internal__static_game_game_msginfo_S2C_Player_Die_Msg__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Player_Die_Msg, global::game.game.msginfo.S2C_Player_Die_Msg.Builder>(internal__static_game_game_msginfo_S2C_Player_Die_Msg__Descriptor,
              new string[] { "Uniqueid", "Killer", });
        // Index 8 has the names Index and Timeperoid. The lookup matches members by these exact
        // strings, so renaming a property means changing the string here too.
        internal__static_game_game_msginfo_S2C_Player_MonsterInfo_Msg__Descriptor = Descriptor.MessageTypes[8];
        internal__static_game_game_msginfo_S2C_Player_MonsterInfo_Msg__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Player_MonsterInfo_Msg, global::game.game.msginfo.S2C_Player_MonsterInfo_Msg.Builder>(internal__static_game_game_msginfo_S2C_Player_MonsterInfo_Msg__Descriptor,
              new string[] { "Index", "Timeperoid", });
        // Index 9 has five names: Uniqueid and Hp come before the Fx, Fy, Fz trio that also
        // appears at indexes 15 and 16.
        internal__static_game_game_msginfo_S2C_Player_BroadCast_Revive_Msg__Descriptor = Descriptor.MessageTypes[9];
        // Hp at position 1 shifts the trio so that Fx is field position 2 in this message.
        internal__static_game_game_msginfo_S2C_Player_BroadCast_Revive_Msg__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Player_BroadCast_Revive_Msg, global::game.game.msginfo.S2C_Player_BroadCast_Revive_Msg.Builder>(internal__static_game_game_msginfo_S2C_Player_BroadCast_Revive_Msg__Descriptor,
              new string[] { "Uniqueid", "Hp", "Fx", "Fy", "Fz", });
        // Index 10 has the names Uniqueid and Level.
        internal__static_game_game_msginfo_S2C_Player_BroadCast_levelup_Msg__Descriptor = Descriptor.MessageTypes[10];
        internal__static_game_game_msginfo_S2C_Player_BroadCast_levelup_Msg__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Player_BroadCast_levelup_Msg, global::game.game.msginfo.S2C_Player_BroadCast_levelup_Msg.Builder>(internal__static_game_game_msginfo_S2C_Player_BroadCast_levelup_Msg__Descriptor,
              new string[] { "Uniqueid", "Level", });
        // Index 11 has the names Uniqueid and Itemid.
        internal__static_game_game_msginfo_S2C_Player_Drop_Msg__Descriptor = Descriptor.MessageTypes[11];
        internal__static_game_game_msginfo_S2C_Player_Drop_Msg__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Player_Drop_Msg, global::game.game.msginfo.S2C_Player_Drop_Msg.Builder>(internal__static_game_game_msginfo_S2C_Player_Drop_Msg__Descriptor,
              new string[] { "Uniqueid", "Itemid", });
        // Index 12 has only Questid, the name that also opens the lists at indexes 13 and 14.
        internal__static_game_game_msginfo_S2C_Quest_Accept_Res_Msg__Descriptor = Descriptor.MessageTypes[12];
        internal__static_game_game_msginfo_S2C_Quest_Accept_Res_Msg__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Quest_Accept_Res_Msg, global::game.game.msginfo.S2C_Quest_Accept_Res_Msg.Builder>(internal__static_game_game_msginfo_S2C_Quest_Accept_Res_Msg__Descriptor,
              new string[] { "Questid", });
        // Index 13 has Questid, then Conid.
        internal__static_game_game_msginfo_S2C_QuestCount_Success_Msg__Descriptor = Descriptor.MessageTypes[13];
        internal__static_game_game_msginfo_S2C_QuestCount_Success_Msg__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_QuestCount_Success_Msg, global::game.game.msginfo.S2C_QuestCount_Success_Msg.Builder>(internal__static_game_game_msginfo_S2C_QuestCount_Success_Msg__Descriptor,
              new string[] { "Questid", "Conid", });
        // Index 14 has Questid, then Acceptquestid.
        internal__static_game_game_msginfo_S2C_Quest_Complete_Msg__Descriptor = Descriptor.MessageTypes[14];
        internal__static_game_game_msginfo_S2C_Quest_Complete_Msg__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Quest_Complete_Msg, global::game.game.msginfo.S2C_Quest_Complete_Msg.Builder>(internal__static_game_game_msginfo_S2C_Quest_Complete_Msg__Descriptor,
              new string[] { "Questid", "Acceptquestid", });
        // Index 15 has only Fx, Fy and Fz, without the Uniqueid that index 16 places before the
        // same three.
        internal__static_game_game_msginfo_S2C_Player_Back_Pos_Msg__Descriptor = Descriptor.MessageTypes[15];
        internal__static_game_game_msginfo_S2C_Player_Back_Pos_Msg__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Player_Back_Pos_Msg, global::game.game.msginfo.S2C_Player_Back_Pos_Msg.Builder>(internal__static_game_game_msginfo_S2C_Player_Back_Pos_Msg__Descriptor,
              new string[] { "Fx", "Fy", "Fz", });
        // Index 16 has four names with Uniqueid first. Each coordinate sits one position later
        // than at index 15, so Fx is position 1 here and position 0 there.
        internal__static_game_game_msginfo_S2C_Move_BroadCast_Msg__Descriptor = Descriptor.MessageTypes[16];
        internal__static_game_game_msginfo_S2C_Move_BroadCast_Msg__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Move_BroadCast_Msg, global::game.game.msginfo.S2C_Move_BroadCast_Msg.Builder>(internal__static_game_game_msginfo_S2C_Move_BroadCast_Msg__Descriptor,
              new string[] { "Uniqueid", "Fx", "Fy", "Fz", });
        // Index 17 has the single name Property.
        internal__static_game_game_msginfo_S2C_PropertyChange_Msg__Descriptor = Descriptor.MessageTypes[17];
        internal__static_game_game_msginfo_S2C_PropertyChange_Msg__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_PropertyChange_Msg, global::game.game.msginfo.S2C_PropertyChange_Msg.Builder>(internal__static_game_game_msginfo_S2C_PropertyChange_Msg__Descriptor,
              new string[] { "Property", });
        // Index 18 has Sceneid, then Lineid.
        internal__static_game_game_msginfo_S2C_EnterScene_Ret_Msg__Descriptor = Descriptor.MessageTypes[18];
        internal__static_game_game_msginfo_S2C_EnterScene_Ret_Msg__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_EnterScene_Ret_Msg, global::game.game.msginfo.S2C_EnterScene_Ret_Msg.Builder>(internal__static_game_game_msginfo_S2C_EnterScene_Ret_Msg__Descriptor,
              new string[] { "Sceneid", "Lineid", });
        // Indexes 19, 20 and 21 all take exactly Uniqueid and Msg. Only the index and the type
        // arguments tell them apart, so an off-by-one among these three lines would not show up in
        // the names.
        internal__static_game_game_msginfo_S2C_NearbyChatBroadCast_Msg__Descriptor = Descriptor.MessageTypes[19];
        // The table is built from the descriptor read on the line above, so a wrong index there
        // carries straight into these accessors.
        internal__static_game_game_msginfo_S2C_NearbyChatBroadCast_Msg__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_NearbyChatBroadCast_Msg, global::game.game.msginfo.S2C_NearbyChatBroadCast_Msg.Builder>(internal__static_game_game_msginfo_S2C_NearbyChatBroadCast_Msg__Descriptor,
              new string[] { "Uniqueid", "Msg", });
        // Index 20 is the second of the three entries that use the Uniqueid and Msg names.
        internal__static_game_game_msginfo_S2C_PrivateChatBroadCast_Msg__Descriptor = Descriptor.MessageTypes[20];
        internal__static_game_game_msginfo_S2C_PrivateChatBroadCast_Msg__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_PrivateChatBroadCast_Msg, global::game.game.msginfo.S2C_PrivateChatBroadCast_Msg.Builder>(internal__static_game_game_msginfo_S2C_PrivateChatBroadCast_Msg__Descriptor,
              new string[] { "Uniqueid", "Msg", });
        // Index 21 is the last of the three entries that use the Uniqueid and Msg names.
        internal__static_game_game_msginfo_S2C_WorldChatBroadCast_Msg__Descriptor = Descriptor.MessageTypes[21];
        internal__static_game_game_msginfo_S2C_WorldChatBroadCast_Msg__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_WorldChatBroadCast_Msg, global::game.game.msginfo.S2C_WorldChatBroadCast_Msg.Builder>(internal__static_game_game_msginfo_S2C_WorldChatBroadCast_Msg__Descriptor,
              new string[] { "Uniqueid", "Msg", });
        // Index 22 has the single name Ret, which also stands alone at indexes 24 and 27.
        internal__static_game_game_msginfo_S2C_ChatError_Msg__Descriptor = Descriptor.MessageTypes[22];
        internal__static_game_game_msginfo_S2C_ChatError_Msg__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_ChatError_Msg, global::game.game.msginfo.S2C_ChatError_Msg.Builder>(internal__static_game_game_msginfo_S2C_ChatError_Msg__Descriptor,
              new string[] { "Ret", });
        // Index 23 has Addexp, then Curexp.
        internal__static_game_game_msginfo_S2C_DropExp_Msg__Descriptor = Descriptor.MessageTypes[23];
        internal__static_game_game_msginfo_S2C_DropExp_Msg__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_DropExp_Msg, global::game.game.msginfo.S2C_DropExp_Msg.Builder>(internal__static_game_game_msginfo_S2C_DropExp_Msg__Descriptor,
              new string[] { "Addexp", "Curexp", });
        // Index 24 has the single name Ret.
        internal__static_game_game_msginfo_S2C_Player_PropertyChange_Msg__Descriptor = Descriptor.MessageTypes[24];
        internal__static_game_game_msginfo_S2C_Player_PropertyChange_Msg__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Player_PropertyChange_Msg, global::game.game.msginfo.S2C_Player_PropertyChange_Msg.Builder>(internal__static_game_game_msginfo_S2C_Player_PropertyChange_Msg__Descriptor,
              new string[] { "Ret", });
        // Index 25 has the single name Pos.
        internal__static_game_game_msginfo_S2C_Equip_Strength_Success_Msg__Descriptor = Descriptor.MessageTypes[25];
        internal__static_game_game_msginfo_S2C_Equip_Strength_Success_Msg__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Equip_Strength_Success_Msg, global::game.game.msginfo.S2C_Equip_Strength_Success_Msg.Builder>(internal__static_game_game_msginfo_S2C_Equip_Strength_Success_Msg__Descriptor,
              new string[] { "Pos", });
        // Index 26 has the single name Result.
        internal__static_game_game_msginfo_S2C_Equip_AllStrength_Msg__Descriptor = Descriptor.MessageTypes[26];
        internal__static_game_game_msginfo_S2C_Equip_AllStrength_Msg__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Equip_AllStrength_Msg, global::game.game.msginfo.S2C_Equip_AllStrength_Msg.Builder>(internal__static_game_game_msginfo_S2C_Equip_AllStrength_Msg__Descriptor,
              new string[] { "Result", });
        // Index 27 has the single name Ret, the third message in this file with that one-name
        // list.
        internal__static_game_game_msginfo_S2C_Equip_Strength_Error_Msg__Descriptor = Descriptor.MessageTypes[27];
        internal__static_game_game_msginfo_S2C_Equip_Strength_Error_Msg__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Equip_Strength_Error_Msg, global::game.game.msginfo.S2C_Equip_Strength_Error_Msg.Builder>(internal__static_game_game_msginfo_S2C_Equip_Strength_Error_Msg__Descriptor,
              new string[] { "Ret", });
        // Index 28 has Userid, then Gomapid.
        internal__static_game_game_msginfo_S2C_PlayerJumpMap_successful_Msg__Descriptor = Descriptor.MessageTypes[28];
        internal__static_game_game_msginfo_S2C_PlayerJumpMap_successful_Msg__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_PlayerJumpMap_successful_Msg, global::game.game.msginfo.S2C_PlayerJumpMap_successful_Msg.Builder>(internal__static_game_game_msginfo_S2C_PlayerJumpMap_successful_Msg__Descriptor,
              new string[] { "Userid", "Gomapid", });
        // Index 29 has Userid, Oid and Logo, the same three names as index 31.
        internal__static_game_game_msginfo_S2C_PlayerPlanting_successful_Msg__Descriptor = Descriptor.MessageTypes[29];
        internal__static_game_game_msginfo_S2C_PlayerPlanting_successful_Msg__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_PlayerPlanting_successful_Msg, global::game.game.msginfo.S2C_PlayerPlanting_successful_Msg.Builder>(internal__static_game_game_msginfo_S2C_PlayerPlanting_successful_Msg__Descriptor,
              new string[] { "Userid", "Oid", "Logo", });
        // Index 30 has Userid and Oid, the first two names of indexes 29 and 31 without Logo.
        internal__static_game_game_msginfo_S2C_plantCanHarvest_Msg__Descriptor = Descriptor.MessageTypes[30];
        internal__static_game_game_msginfo_S2C_plantCanHarvest_Msg__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_plantCanHarvest_Msg, global::game.game.msginfo.S2C_plantCanHarvest_Msg.Builder>(internal__static_game_game_msginfo_S2C_plantCanHarvest_Msg__Descriptor,
              new string[] { "Userid", "Oid", });
        // Index 31 has names identical to index 29. Separate tables keep the two messages'
        // accessors independent.
        internal__static_game_game_msginfo_S2C_plantNextStage_Msg__Descriptor = Descriptor.MessageTypes[31];
        internal__static_game_game_msginfo_S2C_plantNextStage_Msg__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_plantNextStage_Msg, global::game.game.msginfo.S2C_plantNextStage_Msg.Builder>(internal__static_game_game_msginfo_S2C_plantNextStage_Msg__Descriptor,
              new string[] { "Userid", "Oid", "Logo", });
        // Index 32 has Userid, Pos and Id.
        internal__static_game_game_msginfo_S2C_collect_PlantsSuccessfully_Msg__Descriptor = Descriptor.MessageTypes[32];
        internal__static_game_game_msginfo_S2C_collect_PlantsSuccessfully_Msg__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_collect_PlantsSuccessfully_Msg, global::game.game.msginfo.S2C_collect_PlantsSuccessfully_Msg.Builder>(internal__static_game_game_msginfo_S2C_collect_PlantsSuccessfully_Msg__Descriptor,
              new string[] { "Userid", "Pos", "Id", });
        // Index 33 has Currecylist, then IsStart. Reflective lookup by name is case-sensitive, so
        // the capital S must match the member name.
        internal__static_game_game_msginfo_S2C_UpdateCurrecyNum_Msg__Descriptor = Descriptor.MessageTypes[33];
        internal__static_game_game_msginfo_S2C_UpdateCurrecyNum_Msg__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_UpdateCurrecyNum_Msg, global::game.game.msginfo.S2C_UpdateCurrecyNum_Msg.Builder>(internal__static_game_game_msginfo_S2C_UpdateCurrecyNum_Msg__Descriptor,
              new string[] { "Currecylist", "IsStart", });
        // Index 34 has five names and uses X, Y, Z rather than the Fx, Fy, Fz seen elsewhere.
        internal__static_game_game_msginfo_S2C_HomeItemSetSuccessful_Msg__Descriptor = Descriptor.MessageTypes[34];
        // HomeItemOid at position 1 pushes the coordinates to positions 2 through 4.
        internal__static_game_game_msginfo_S2C_HomeItemSetSuccessful_Msg__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_HomeItemSetSuccessful_Msg, global::game.game.msginfo.S2C_HomeItemSetSuccessful_Msg.Builder>(internal__static_game_game_msginfo_S2C_HomeItemSetSuccessful_Msg__Descriptor,
              new string[] { "Userid", "HomeItemOid", "X", "Y", "Z", });
        // Index 35 passes an empty names array, so its table holds no field accessors. It still
        // needs the index, because skipping it would shift every later message by one.
        internal__static_game_game_msginfo_S2C_EnterNoviceModel_Msg__Descriptor = Descriptor.MessageTypes[35];
        internal__static_game_game_msginfo_S2C_EnterNoviceModel_Msg__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_EnterNoviceModel_Msg, global::game.game.msginfo.S2C_EnterNoviceModel_Msg.Builder>(internal__static_game_game_msginfo_S2C_EnterNoviceModel_Msg__Descriptor,
              new string[] {  });
        // Index 36 has Userid, TaskID and StateID. The uppercase ID suffixes must match the member
        // names exactly.
        internal__static_game_game_msginfo_S2C_AcceptTask_IS_successful_Msg__Descriptor = Descriptor.MessageTypes[36];
        internal__static_game_game_msginfo_S2C_AcceptTask_IS_successful_Msg__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_AcceptTask_IS_successful_Msg, global::game.game.msginfo.S2C_AcceptTask_IS_successful_Msg.Builder>(internal__static_game_game_msginfo_S2C_AcceptTask_IS_successful_Msg__Descriptor,
              new string[] { "Userid", "TaskID", "StateID", });
        // Index 37 has Userid and TaskID, the first two names of index 36.
        internal__static_game_game_msginfo_S2C_TaskComplete_Msg__Descriptor = Descriptor.MessageTypes[37];
        internal__static_game_game_msginfo_S2C_TaskComplete_Msg__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_TaskComplete_Msg, global::game.game.msginfo.S2C_TaskComplete_Msg.Builder>(internal__static_game_game_msginfo_S2C_TaskComplete_Msg__Descriptor,
              new string[] { "Userid", "TaskID", });
        // Index 38 has four names ending in Curhp, which also appears at index 1.
        internal__static_game_game_msginfo_S2C_radio_SetPlayerHp_Msg__Descriptor = Descriptor.MessageTypes[38];
        internal__static_game_game_msginfo_S2C_radio_SetPlayerHp_Msg__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_radio_SetPlayerHp_Msg, global::game.game.msginfo.S2C_radio_SetPlayerHp_Msg.Builder>(internal__static_game_game_msginfo_S2C_radio_SetPlayerHp_Msg__Descriptor,
              new string[] { "Userid", "Value", "Type", "Curhp", });
        // Index 39 has Npcid, Value and UpCount.
        internal__static_game_game_msginfo_S2C_SetFriemdValue_Msg__Descriptor = Descriptor.MessageTypes[39];
        internal__static_game_game_msginfo_S2C_SetFriemdValue_Msg__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_SetFriemdValue_Msg, global::game.game.msginfo.S2C_SetFriemdValue_Msg.Builder>(internal__static_game_game_msginfo_S2C_SetFriemdValue_Msg__Descriptor,
              new string[] { "Npcid", "Value", "UpCount", });
        // Index 40 has six names, as many as index 1, the longest lists in this file.
        internal__static_game_game_msginfo_S2C_MercenaryLoaded_Msg__Descriptor = Descriptor.MessageTypes[40];
        // X, Y and Z fill positions 2 to 4, and Id is last at position 5.
        internal__static_game_game_msginfo_S2C_MercenaryLoaded_Msg__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_MercenaryLoaded_Msg, global::game.game.msginfo.S2C_MercenaryLoaded_Msg.Builder>(internal__static_game_game_msginfo_S2C_MercenaryLoaded_Msg__Descriptor,
              new string[] { "Userid", "Oid", "X", "Y", "Z", "Id", });
        // Index 41 is the last of the 42 message types. Adding a message to the descriptor would
        // need a new field pair and a new block here using index 42.
        internal__static_game_game_msginfo_S2S_WearMagicWeapon_Successful_Msg__Descriptor = Descriptor.MessageTypes[41];
        // This table uses ItemOid with a capital O, which differs from the plain Oid used at
        // indexes 29 to 31 and 40.
        internal__static_game_game_msginfo_S2S_WearMagicWeapon_Successful_Msg__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2S_WearMagicWeapon_Successful_Msg, global::game.game.msginfo.S2S_WearMagicWeapon_Successful_Msg.Builder>(internal__static_game_game_msginfo_S2S_WearMagicWeapon_Successful_Msg__Descriptor,
              new string[] { "Userid", "ItemOid", "Pos", });
        // Returning null hands no extension registry back to the library, so the descriptor is not
        // parsed again for extensions. This matches RegisterAllExtensions, which adds nothing.
        return null;
      };
      // Builds the FileDescriptor from the decoded bytes. The empty dependency array means no
      // other descriptor file is offered for resolving references. The assigner runs inside this
      // call, so once it returns, the descriptor field and all 42 pairs are set, and the static
      // constructor is done.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          }, assigner);
    }
    #endregion
    
  }
  #endregion
  
}

#endregion Designer generated code
