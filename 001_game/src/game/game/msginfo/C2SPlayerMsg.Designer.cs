#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace game.game.msginfo {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public static class C2SPlayerMsg {
  
    #region Extension registration
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static variables
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_C2S_UseSkill_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_UseSkill_Msg, global::game.game.msginfo.C2S_UseSkill_Msg.Builder> internal__static_game_game_msginfo_C2S_UseSkill_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_C2S_PlayerSummonSkill_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_PlayerSummonSkill_Msg, global::game.game.msginfo.C2S_PlayerSummonSkill_Msg.Builder> internal__static_game_game_msginfo_C2S_PlayerSummonSkill_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_C2S_UseAreaSkill_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_UseAreaSkill_Msg, global::game.game.msginfo.C2S_UseAreaSkill_Msg.Builder> internal__static_game_game_msginfo_C2S_UseAreaSkill_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_C2S_UseComboSkill_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_UseComboSkill_Msg, global::game.game.msginfo.C2S_UseComboSkill_Msg.Builder> internal__static_game_game_msginfo_C2S_UseComboSkill_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_C2S_PlayerRevive_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_PlayerRevive_Msg, global::game.game.msginfo.C2S_PlayerRevive_Msg.Builder> internal__static_game_game_msginfo_C2S_PlayerRevive_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_C2S_Player_Accept_Quest_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_Player_Accept_Quest_Msg, global::game.game.msginfo.C2S_Player_Accept_Quest_Msg.Builder> internal__static_game_game_msginfo_C2S_Player_Accept_Quest_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_C2S_PlayerQuestCount_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_PlayerQuestCount_Msg, global::game.game.msginfo.C2S_PlayerQuestCount_Msg.Builder> internal__static_game_game_msginfo_C2S_PlayerQuestCount_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_C2S_PlayerQuestComplete_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_PlayerQuestComplete_Msg, global::game.game.msginfo.C2S_PlayerQuestComplete_Msg.Builder> internal__static_game_game_msginfo_C2S_PlayerQuestComplete_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_C2S_PlayerCollect_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_PlayerCollect_Msg, global::game.game.msginfo.C2S_PlayerCollect_Msg.Builder> internal__static_game_game_msginfo_C2S_PlayerCollect_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_C2S_MoveToMsg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_MoveToMsg, global::game.game.msginfo.C2S_MoveToMsg.Builder> internal__static_game_game_msginfo_C2S_MoveToMsg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_C2S_Client_Create_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_Client_Create_Msg, global::game.game.msginfo.C2S_Client_Create_Msg.Builder> internal__static_game_game_msginfo_C2S_Client_Create_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_C2S_Client_Close_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_Client_Close_Msg, global::game.game.msginfo.C2S_Client_Close_Msg.Builder> internal__static_game_game_msginfo_C2S_Client_Close_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_C2S_UseItem_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_UseItem_Msg, global::game.game.msginfo.C2S_UseItem_Msg.Builder> internal__static_game_game_msginfo_C2S_UseItem_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_C2S_EnterScene_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_EnterScene_Msg, global::game.game.msginfo.C2S_EnterScene_Msg.Builder> internal__static_game_game_msginfo_C2S_EnterScene_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_C2S_NearbyChat_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_NearbyChat_Msg, global::game.game.msginfo.C2S_NearbyChat_Msg.Builder> internal__static_game_game_msginfo_C2S_NearbyChat_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_C2S_PrivateChat_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_PrivateChat_Msg, global::game.game.msginfo.C2S_PrivateChat_Msg.Builder> internal__static_game_game_msginfo_C2S_PrivateChat_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_C2S_WorldChat_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_WorldChat_Msg, global::game.game.msginfo.C2S_WorldChat_Msg.Builder> internal__static_game_game_msginfo_C2S_WorldChat_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_C2S_DelSummon_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_DelSummon_Msg, global::game.game.msginfo.C2S_DelSummon_Msg.Builder> internal__static_game_game_msginfo_C2S_DelSummon_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_C2S_Equip_Strength_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_Equip_Strength_Msg, global::game.game.msginfo.C2S_Equip_Strength_Msg.Builder> internal__static_game_game_msginfo_C2S_Equip_Strength_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_C2S_Equip_StrengthAll_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_Equip_StrengthAll_Msg, global::game.game.msginfo.C2S_Equip_StrengthAll_Msg.Builder> internal__static_game_game_msginfo_C2S_Equip_StrengthAll_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_C2S_PlayerJumpMap_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_PlayerJumpMap_Msg, global::game.game.msginfo.C2S_PlayerJumpMap_Msg.Builder> internal__static_game_game_msginfo_C2S_PlayerJumpMap_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_C2S_PlayerPlanting_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_PlayerPlanting_Msg, global::game.game.msginfo.C2S_PlayerPlanting_Msg.Builder> internal__static_game_game_msginfo_C2S_PlayerPlanting_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_C2S_PlantGrowthCompleted_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_PlantGrowthCompleted_Msg, global::game.game.msginfo.C2S_PlantGrowthCompleted_Msg.Builder> internal__static_game_game_msginfo_C2S_PlantGrowthCompleted_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_C2S_HarvestPlant_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_HarvestPlant_Msg, global::game.game.msginfo.C2S_HarvestPlant_Msg.Builder> internal__static_game_game_msginfo_C2S_HarvestPlant_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_C2S_SetHomeItemPos_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_SetHomeItemPos_Msg, global::game.game.msginfo.C2S_SetHomeItemPos_Msg.Builder> internal__static_game_game_msginfo_C2S_SetHomeItemPos_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_C2S_CurrencyExchange_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_CurrencyExchange_Msg, global::game.game.msginfo.C2S_CurrencyExchange_Msg.Builder> internal__static_game_game_msginfo_C2S_CurrencyExchange_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_C2S_NetTopUp_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_NetTopUp_Msg, global::game.game.msginfo.C2S_NetTopUp_Msg.Builder> internal__static_game_game_msginfo_C2S_NetTopUp_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_C2S_AcceptTask_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_AcceptTask_Msg, global::game.game.msginfo.C2S_AcceptTask_Msg.Builder> internal__static_game_game_msginfo_C2S_AcceptTask_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_C2S_DialoguTaskComplete_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_DialoguTaskComplete_Msg, global::game.game.msginfo.C2S_DialoguTaskComplete_Msg.Builder> internal__static_game_game_msginfo_C2S_DialoguTaskComplete_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_C2S_LoadMercenary_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_LoadMercenary_Msg, global::game.game.msginfo.C2S_LoadMercenary_Msg.Builder> internal__static_game_game_msginfo_C2S_LoadMercenary_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_C2S_UseMagicweapon_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_UseMagicweapon_Msg, global::game.game.msginfo.C2S_UseMagicweapon_Msg.Builder> internal__static_game_game_msginfo_C2S_UseMagicweapon_Msg__FieldAccessorTable;
    #endregion
    #region Descriptor
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbd::FileDescriptor descriptor;
    
    static C2SPlayerMsg() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          "ChRDMlNfUGxheWVyX01zZy5wcm90bxIRZ2FtZS5nYW1lLm1zZ2luZm8iRQoQQzJTX1VzZVNraWxsX01zZxIO" +
          "CgZ1c2VyaWQYASACKAMSDwoHc2tpbGxpZBgCIAIoBRIQCgh0YXJnZXRpZBgDIAIoAyJOChlDMlNfUGxheWVy" +
          "U3VtbW9uU2tpbGxfTXNnEg4KBnVzZXJpZBgBIAIoAxIPCgdza2lsbGlkGAIgAigFEhAKCHRhcmdldGlkGAMg" +
          "AigDIl0KFEMyU19Vc2VBcmVhU2tpbGxfTXNnEg4KBnVzZXJpZBgBIAIoAxIPCgdza2lsbGlkGAIgAigFEhAK" +
          "CHRhcmdldGlkGAMgAigDEhIKBnRhcmdldBgEIAMoA0ICEAEiSgoVQzJTX1VzZUNvbWJvU2tpbGxfTXNnEg4K" +
          "BnVzZXJpZBgBIAIoAxIPCgdza2lsbGlkGAIgAigFEhAKCHRhcmdldGlkGAMgAigDIjUKFEMyU19QbGF5ZXJS" +
          "ZXZpdmVfTXNnEg4KBnVzZXJpZBgBIAIoAxINCgV2YWx1ZRgCIAIoBSIuChtDMlNfUGxheWVyX0FjY2VwdF9R" +
          "dWVzdF9Nc2cSDwoHcXVlc3RpZBgBIAIoBSJMChhDMlNfUGxheWVyUXVlc3RDb3VudF9Nc2cSDwoHcXVlc3Rp" +
          "ZBgBIAIoBRIQCgh0YXJnZXRpZBgCIAIoAxINCgVjb25pZBgDIAIoBSI/ChtDMlNfUGxheWVyUXVlc3RDb21w" +
          "bGV0ZV9Nc2cSDwoHcXVlc3RpZBgBIAIoBRIPCgdiYWNrcG9zGAIgAygFIjEKFUMyU19QbGF5ZXJDb2xsZWN0" +
          "X01zZxILCgNvaWQYASACKAMSCwoDcG9zGAIgAigFIj0KDUMyU19Nb3ZlVG9Nc2cSCwoDb2lkGAEgAigDEgkK" +
          "AXgYAiACKAISCQoBeRgDIAIoAhIJCgF6GAQgAigCIhcKFUMyU19DbGllbnRfQ3JlYXRlX01zZyIWChRDMlNf" +
          "Q2xpZW50X0Nsb3NlX01zZyJECg9DMlNfVXNlSXRlbV9Nc2cSDgoGdXNlcmlkGAEgAigDEg8KB2l0ZW1PaWQY" +
          "AiACKAMSEAoIdGFyZ2V0aWQYAyACKAMiJQoSQzJTX0VudGVyU2NlbmVfTXNnEg8KB3NjZW5laWQYASACKAUi" +
          "MQoSQzJTX05lYXJieUNoYXRfTXNnEgsKA21zZxgBIAIoCRIOCgZ0YXJnZXQYAiADKAMiMgoTQzJTX1ByaXZh" +
          "dGVDaGF0X01zZxILCgNtc2cYASACKAkSDgoGdGFyZ2V0GAIgAigDIiAKEUMyU19Xb3JsZENoYXRfTXNnEgsK" +
          "A21zZxgBIAIoCSIlChFDMlNfRGVsU3VtbW9uX01zZxIQCghzdW1tb25pZBgBIAIoAyI1ChZDMlNfRXF1aXBf" +
          "U3RyZW5ndGhfTXNnEgoKAmlkGAEgAigFEg8KB2l0ZW1vaWQYAiADKAMiLAoZQzJTX0VxdWlwX1N0cmVuZ3Ro" +
          "QWxsX01zZxIPCgdpdGVtb2lkGAEgAygDIjgKFUMyU19QbGF5ZXJKdW1wTWFwX01zZxIOCgZ1c2VyaWQYASAC" +
          "KAMSDwoHZ29tYXBpZBgCIAIoBSKJAQoWQzJTX1BsYXllclBsYW50aW5nX01zZxIOCgZ1c2VyaWQYASACKAMS" +
          "DwoHaXRlbW9pZBgCIAIoAxIJCgF4GAMgAigCEgkKAXkYBCACKAISCQoBehgFIAIoAhIOCgZyZXNEaXIYBiAC" +
          "KAISDgoGaXRlbWlkGAcgAigFEg0KBW1hcGlkGAggAigFIjsKHEMyU19QbGFudEdyb3d0aENvbXBsZXRlZF9N" +
          "c2cSDgoGdXNlcmlkGAEgAigDEgsKA2tleRgCIAIoBSJMChRDMlNfSGFydmVzdFBsYW50X01zZxIOCgZ1c2Vy" +
          "aWQYASACKAMSCwoDa2V5GAIgAigFEgsKA3BvcxgDIAMoBRIKCgJpZBgEIAIoBSJeChZDMlNfU2V0SG9tZUl0" +
          "ZW1Qb3NfTXNnEg4KBnVzZXJpZBgBIAIoAxITCgtob21lSXRlbU9pZBgCIAIoBRIJCgF4GAMgAigCEgkKAXkY" +
          "BCACKAISCQoBehgFIAIoAiI6ChhDMlNfQ3VycmVuY3lFeGNoYW5nZV9Nc2cSDgoGdXNlcmlkGAEgAigDEg4K" +
          "Bml0ZW1pZBgCIAIoBSJFChBDMlNfTmV0VG9wVXBfTXNnEg4KBnVzZXJpZBgBIAIoAxIUCgxjdXJyZW5jeVR5" +
          "cGUYAiACKAUSCwoDbnVtGAMgAigDIjQKEkMyU19BY2NlcHRUYXNrX01zZxIOCgZ1c2VyaWQYASACKAMSDgoG" +
          "dGFza0lEGAIgAigFIj0KG0MyU19EaWFsb2d1VGFza0NvbXBsZXRlX01zZxIOCgZ1c2VyaWQYASACKAMSDgoG" +
          "dGFza0lEGAIgAigFIlQKFUMyU19Mb2FkTWVyY2VuYXJ5X01zZxIOCgZ1c2VyaWQYASACKAMSCgoCaWQYAiAD" +
          "KAUSCQoBeBgDIAMoAhIJCgF5GAQgAygCEgkKAXoYBSADKAIiRgoWQzJTX1VzZU1hZ2ljd2VhcG9uX01zZxIO" +
          "CgZ1c2VyaWQYASACKAMSDwoHaXRlbU9pZBgCIAIoAxILCgNwb3MYAyACKAU=");
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        internal__static_game_game_msginfo_C2S_UseSkill_Msg__Descriptor = Descriptor.MessageTypes[0];
        internal__static_game_game_msginfo_C2S_UseSkill_Msg__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_UseSkill_Msg, global::game.game.msginfo.C2S_UseSkill_Msg.Builder>(internal__static_game_game_msginfo_C2S_UseSkill_Msg__Descriptor,
                new string[] { "Userid", "Skillid", "Targetid", });
        internal__static_game_game_msginfo_C2S_PlayerSummonSkill_Msg__Descriptor = Descriptor.MessageTypes[1];
        internal__static_game_game_msginfo_C2S_PlayerSummonSkill_Msg__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_PlayerSummonSkill_Msg, global::game.game.msginfo.C2S_PlayerSummonSkill_Msg.Builder>(internal__static_game_game_msginfo_C2S_PlayerSummonSkill_Msg__Descriptor,
                new string[] { "Userid", "Skillid", "Targetid", });
        internal__static_game_game_msginfo_C2S_UseAreaSkill_Msg__Descriptor = Descriptor.MessageTypes[2];
        internal__static_game_game_msginfo_C2S_UseAreaSkill_Msg__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_UseAreaSkill_Msg, global::game.game.msginfo.C2S_UseAreaSkill_Msg.Builder>(internal__static_game_game_msginfo_C2S_UseAreaSkill_Msg__Descriptor,
                new string[] { "Userid", "Skillid", "Targetid", "Target", });
        internal__static_game_game_msginfo_C2S_UseComboSkill_Msg__Descriptor = Descriptor.MessageTypes[3];
        internal__static_game_game_msginfo_C2S_UseComboSkill_Msg__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_UseComboSkill_Msg, global::game.game.msginfo.C2S_UseComboSkill_Msg.Builder>(internal__static_game_game_msginfo_C2S_UseComboSkill_Msg__Descriptor,
                new string[] { "Userid", "Skillid", "Targetid", });
        internal__static_game_game_msginfo_C2S_PlayerRevive_Msg__Descriptor = Descriptor.MessageTypes[4];
        internal__static_game_game_msginfo_C2S_PlayerRevive_Msg__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_PlayerRevive_Msg, global::game.game.msginfo.C2S_PlayerRevive_Msg.Builder>(internal__static_game_game_msginfo_C2S_PlayerRevive_Msg__Descriptor,
                new string[] { "Userid", "Value", });
        internal__static_game_game_msginfo_C2S_Player_Accept_Quest_Msg__Descriptor = Descriptor.MessageTypes[5];
        internal__static_game_game_msginfo_C2S_Player_Accept_Quest_Msg__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_Player_Accept_Quest_Msg, global::game.game.msginfo.C2S_Player_Accept_Quest_Msg.Builder>(internal__static_game_game_msginfo_C2S_Player_Accept_Quest_Msg__Descriptor,
                new string[] { "Questid", });
        internal__static_game_game_msginfo_C2S_PlayerQuestCount_Msg__Descriptor = Descriptor.MessageTypes[6];
        internal__static_game_game_msginfo_C2S_PlayerQuestCount_Msg__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_PlayerQuestCount_Msg, global::game.game.msginfo.C2S_PlayerQuestCount_Msg.Builder>(internal__static_game_game_msginfo_C2S_PlayerQuestCount_Msg__Descriptor,
                new string[] { "Questid", "Targetid", "Conid", });
        internal__static_game_game_msginfo_C2S_PlayerQuestComplete_Msg__Descriptor = Descriptor.MessageTypes[7];
        internal__static_game_game_msginfo_C2S_PlayerQuestComplete_Msg__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_PlayerQuestComplete_Msg, global::game.game.msginfo.C2S_PlayerQuestComplete_Msg.Builder>(internal__static_game_game_msginfo_C2S_PlayerQuestComplete_Msg__Descriptor,
                new string[] { "Questid", "Backpos", });
        internal__static_game_game_msginfo_C2S_PlayerCollect_Msg__Descriptor = Descriptor.MessageTypes[8];
        internal__static_game_game_msginfo_C2S_PlayerCollect_Msg__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_PlayerCollect_Msg, global::game.game.msginfo.C2S_PlayerCollect_Msg.Builder>(internal__static_game_game_msginfo_C2S_PlayerCollect_Msg__Descriptor,
                new string[] { "Oid", "Pos", });
        internal__static_game_game_msginfo_C2S_MoveToMsg__Descriptor = Descriptor.MessageTypes[9];
        internal__static_game_game_msginfo_C2S_MoveToMsg__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_MoveToMsg, global::game.game.msginfo.C2S_MoveToMsg.Builder>(internal__static_game_game_msginfo_C2S_MoveToMsg__Descriptor,
                new string[] { "Oid", "X", "Y", "Z", });
        internal__static_game_game_msginfo_C2S_Client_Create_Msg__Descriptor = Descriptor.MessageTypes[10];
        internal__static_game_game_msginfo_C2S_Client_Create_Msg__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_Client_Create_Msg, global::game.game.msginfo.C2S_Client_Create_Msg.Builder>(internal__static_game_game_msginfo_C2S_Client_Create_Msg__Descriptor,
                new string[] { });
        internal__static_game_game_msginfo_C2S_Client_Close_Msg__Descriptor = Descriptor.MessageTypes[11];
        internal__static_game_game_msginfo_C2S_Client_Close_Msg__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_Client_Close_Msg, global::game.game.msginfo.C2S_Client_Close_Msg.Builder>(internal__static_game_game_msginfo_C2S_Client_Close_Msg__Descriptor,
                new string[] { });
        internal__static_game_game_msginfo_C2S_UseItem_Msg__Descriptor = Descriptor.MessageTypes[12];
        internal__static_game_game_msginfo_C2S_UseItem_Msg__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_UseItem_Msg, global::game.game.msginfo.C2S_UseItem_Msg.Builder>(internal__static_game_game_msginfo_C2S_UseItem_Msg__Descriptor,
                new string[] { "Userid", "ItemOid", "Targetid", });
        internal__static_game_game_msginfo_C2S_EnterScene_Msg__Descriptor = Descriptor.MessageTypes[13];
        internal__static_game_game_msginfo_C2S_EnterScene_Msg__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_EnterScene_Msg, global::game.game.msginfo.C2S_EnterScene_Msg.Builder>(internal__static_game_game_msginfo_C2S_EnterScene_Msg__Descriptor,
                new string[] { "Sceneid", });
        internal__static_game_game_msginfo_C2S_NearbyChat_Msg__Descriptor = Descriptor.MessageTypes[14];
        internal__static_game_game_msginfo_C2S_NearbyChat_Msg__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_NearbyChat_Msg, global::game.game.msginfo.C2S_NearbyChat_Msg.Builder>(internal__static_game_game_msginfo_C2S_NearbyChat_Msg__Descriptor,
                new string[] { "Msg", "Target", });
        internal__static_game_game_msginfo_C2S_PrivateChat_Msg__Descriptor = Descriptor.MessageTypes[15];
        internal__static_game_game_msginfo_C2S_PrivateChat_Msg__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_PrivateChat_Msg, global::game.game.msginfo.C2S_PrivateChat_Msg.Builder>(internal__static_game_game_msginfo_C2S_PrivateChat_Msg__Descriptor,
                new string[] { "Msg", "Target", });
        internal__static_game_game_msginfo_C2S_WorldChat_Msg__Descriptor = Descriptor.MessageTypes[16];
        internal__static_game_game_msginfo_C2S_WorldChat_Msg__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_WorldChat_Msg, global::game.game.msginfo.C2S_WorldChat_Msg.Builder>(internal__static_game_game_msginfo_C2S_WorldChat_Msg__Descriptor,
                new string[] { "Msg", });
        internal__static_game_game_msginfo_C2S_DelSummon_Msg__Descriptor = Descriptor.MessageTypes[17];
        internal__static_game_game_msginfo_C2S_DelSummon_Msg__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_DelSummon_Msg, global::game.game.msginfo.C2S_DelSummon_Msg.Builder>(internal__static_game_game_msginfo_C2S_DelSummon_Msg__Descriptor,
                new string[] { "Summonid", });
        internal__static_game_game_msginfo_C2S_Equip_Strength_Msg__Descriptor = Descriptor.MessageTypes[18];
        internal__static_game_game_msginfo_C2S_Equip_Strength_Msg__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_Equip_Strength_Msg, global::game.game.msginfo.C2S_Equip_Strength_Msg.Builder>(internal__static_game_game_msginfo_C2S_Equip_Strength_Msg__Descriptor,
                new string[] { "Id", "Itemoid", });
        internal__static_game_game_msginfo_C2S_Equip_StrengthAll_Msg__Descriptor = Descriptor.MessageTypes[19];
        internal__static_game_game_msginfo_C2S_Equip_StrengthAll_Msg__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_Equip_StrengthAll_Msg, global::game.game.msginfo.C2S_Equip_StrengthAll_Msg.Builder>(internal__static_game_game_msginfo_C2S_Equip_StrengthAll_Msg__Descriptor,
                new string[] { "Itemoid", });
        internal__static_game_game_msginfo_C2S_PlayerJumpMap_Msg__Descriptor = Descriptor.MessageTypes[20];
        internal__static_game_game_msginfo_C2S_PlayerJumpMap_Msg__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_PlayerJumpMap_Msg, global::game.game.msginfo.C2S_PlayerJumpMap_Msg.Builder>(internal__static_game_game_msginfo_C2S_PlayerJumpMap_Msg__Descriptor,
                new string[] { "Userid", "Gomapid", });
        internal__static_game_game_msginfo_C2S_PlayerPlanting_Msg__Descriptor = Descriptor.MessageTypes[21];
        internal__static_game_game_msginfo_C2S_PlayerPlanting_Msg__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_PlayerPlanting_Msg, global::game.game.msginfo.C2S_PlayerPlanting_Msg.Builder>(internal__static_game_game_msginfo_C2S_PlayerPlanting_Msg__Descriptor,
                new string[] { "Userid", "Itemoid", "X", "Y", "Z", "ResDir", "Itemid", "Mapid", });
        internal__static_game_game_msginfo_C2S_PlantGrowthCompleted_Msg__Descriptor = Descriptor.MessageTypes[22];
        internal__static_game_game_msginfo_C2S_PlantGrowthCompleted_Msg__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_PlantGrowthCompleted_Msg, global::game.game.msginfo.C2S_PlantGrowthCompleted_Msg.Builder>(internal__static_game_game_msginfo_C2S_PlantGrowthCompleted_Msg__Descriptor,
                new string[] { "Userid", "Key", });
        internal__static_game_game_msginfo_C2S_HarvestPlant_Msg__Descriptor = Descriptor.MessageTypes[23];
        internal__static_game_game_msginfo_C2S_HarvestPlant_Msg__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_HarvestPlant_Msg, global::game.game.msginfo.C2S_HarvestPlant_Msg.Builder>(internal__static_game_game_msginfo_C2S_HarvestPlant_Msg__Descriptor,
                new string[] { "Userid", "Key", "Pos", "Id", });
        internal__static_game_game_msginfo_C2S_SetHomeItemPos_Msg__Descriptor = Descriptor.MessageTypes[24];
        internal__static_game_game_msginfo_C2S_SetHomeItemPos_Msg__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_SetHomeItemPos_Msg, global::game.game.msginfo.C2S_SetHomeItemPos_Msg.Builder>(internal__static_game_game_msginfo_C2S_SetHomeItemPos_Msg__Descriptor,
                new string[] { "Userid", "HomeItemOid", "X", "Y", "Z", });
        internal__static_game_game_msginfo_C2S_CurrencyExchange_Msg__Descriptor = Descriptor.MessageTypes[25];
        internal__static_game_game_msginfo_C2S_CurrencyExchange_Msg__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_CurrencyExchange_Msg, global::game.game.msginfo.C2S_CurrencyExchange_Msg.Builder>(internal__static_game_game_msginfo_C2S_CurrencyExchange_Msg__Descriptor,
                new string[] { "Userid", "Itemid", });
        internal__static_game_game_msginfo_C2S_NetTopUp_Msg__Descriptor = Descriptor.MessageTypes[26];
        internal__static_game_game_msginfo_C2S_NetTopUp_Msg__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_NetTopUp_Msg, global::game.game.msginfo.C2S_NetTopUp_Msg.Builder>(internal__static_game_game_msginfo_C2S_NetTopUp_Msg__Descriptor,
                new string[] { "Userid", "CurrencyType", "Num", });
        internal__static_game_game_msginfo_C2S_AcceptTask_Msg__Descriptor = Descriptor.MessageTypes[27];
        internal__static_game_game_msginfo_C2S_AcceptTask_Msg__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_AcceptTask_Msg, global::game.game.msginfo.C2S_AcceptTask_Msg.Builder>(internal__static_game_game_msginfo_C2S_AcceptTask_Msg__Descriptor,
                new string[] { "Userid", "TaskID", });
        internal__static_game_game_msginfo_C2S_DialoguTaskComplete_Msg__Descriptor = Descriptor.MessageTypes[28];
        internal__static_game_game_msginfo_C2S_DialoguTaskComplete_Msg__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_DialoguTaskComplete_Msg, global::game.game.msginfo.C2S_DialoguTaskComplete_Msg.Builder>(internal__static_game_game_msginfo_C2S_DialoguTaskComplete_Msg__Descriptor,
                new string[] { "Userid", "TaskID", });
        internal__static_game_game_msginfo_C2S_LoadMercenary_Msg__Descriptor = Descriptor.MessageTypes[29];
        internal__static_game_game_msginfo_C2S_LoadMercenary_Msg__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_LoadMercenary_Msg, global::game.game.msginfo.C2S_LoadMercenary_Msg.Builder>(internal__static_game_game_msginfo_C2S_LoadMercenary_Msg__Descriptor,
                new string[] { "Userid", "Id", "X", "Y", "Z", });
        internal__static_game_game_msginfo_C2S_UseMagicweapon_Msg__Descriptor = Descriptor.MessageTypes[30];
        internal__static_game_game_msginfo_C2S_UseMagicweapon_Msg__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_UseMagicweapon_Msg, global::game.game.msginfo.C2S_UseMagicweapon_Msg.Builder>(internal__static_game_game_msginfo_C2S_UseMagicweapon_Msg__Descriptor,
                new string[] { "Userid", "ItemOid", "Pos", });
        return null;
      };
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData, 
          new pbd::FileDescriptor[] {
          }, assigner);
    }
    #endregion
    
  }
}

#endregion Designer generated code
