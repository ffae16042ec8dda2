#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace game.game.msginfo {
  
  /// <summary>
  /// DebuggerNonUserCode makes the debugger step over these members by default, and GeneratedCode
  /// names the ProtoGen tool that produced the class. The class is static and has no instances; its
  /// only state is the static fields below.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public static class S2CContainerMsg {
    #region Static variables
    /// <summary>
    /// Each message type has two fields: a MessageDescriptor and a FieldAccessorTable for the
    /// message and its Builder. Both stay null until the assigner in the static constructor fills
    /// them, and they are never reassigned after that.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_S2C_Item_Error_Msg__Descriptor;
    /// <summary>
    /// A FieldAccessorTable pairs each field in the descriptor with the message and Builder members
    /// named by the string array given at construction. The library uses these accessors for its
    /// generic, reflection-style operations on the message.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Item_Error_Msg, global::game.game.msginfo.S2C_Item_Error_Msg.Builder> internal__static_game_game_msginfo_S2C_Item_Error_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_S2C_BatchAddIitemToBackpack_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_BatchAddIitemToBackpack_Msg, global::game.game.msginfo.S2C_BatchAddIitemToBackpack_Msg.Builder> internal__static_game_game_msginfo_S2C_BatchAddIitemToBackpack_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_S2C_Pick_Success_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Pick_Success_Msg, global::game.game.msginfo.S2C_Pick_Success_Msg.Builder> internal__static_game_game_msginfo_S2C_Pick_Success_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_S2C_Player_DeleteItem_Ret_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Player_DeleteItem_Ret_Msg, global::game.game.msginfo.S2C_Player_DeleteItem_Ret_Msg.Builder> internal__static_game_game_msginfo_S2C_Player_DeleteItem_Ret_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_S2C_AddEquip_Success_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_AddEquip_Success_Msg, global::game.game.msginfo.S2C_AddEquip_Success_Msg.Builder> internal__static_game_game_msginfo_S2C_AddEquip_Success_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_S2C_GetoffEquip_Success_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_GetoffEquip_Success_Msg, global::game.game.msginfo.S2C_GetoffEquip_Success_Msg.Builder> internal__static_game_game_msginfo_S2C_GetoffEquip_Success_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_S2C_Item_Overlying_Ret_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Item_Overlying_Ret_Msg, global::game.game.msginfo.S2C_Item_Overlying_Ret_Msg.Builder> internal__static_game_game_msginfo_S2C_Item_Overlying_Ret_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_S2C_Item_Swap_Ret_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Item_Swap_Ret_Msg, global::game.game.msginfo.S2C_Item_Swap_Ret_Msg.Builder> internal__static_game_game_msginfo_S2C_Item_Swap_Ret_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_S2C_Item_Move_Ret_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Item_Move_Ret_Msg, global::game.game.msginfo.S2C_Item_Move_Ret_Msg.Builder> internal__static_game_game_msginfo_S2C_Item_Move_Ret_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_S2C_Item_Split_Ret_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Item_Split_Ret_Msg, global::game.game.msginfo.S2C_Item_Split_Ret_Msg.Builder> internal__static_game_game_msginfo_S2C_Item_Split_Ret_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_S2C_Item_Sort_Ret_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Item_Sort_Ret_Msg, global::game.game.msginfo.S2C_Item_Sort_Ret_Msg.Builder> internal__static_game_game_msginfo_S2C_Item_Sort_Ret_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_S2C_Item_Put_Storehouse_Ret_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Item_Put_Storehouse_Ret_Msg, global::game.game.msginfo.S2C_Item_Put_Storehouse_Ret_Msg.Builder> internal__static_game_game_msginfo_S2C_Item_Put_Storehouse_Ret_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_S2C_Item_Get_Storehouse_Ret_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Item_Get_Storehouse_Ret_Msg, global::game.game.msginfo.S2C_Item_Get_Storehouse_Ret_Msg.Builder> internal__static_game_game_msginfo_S2C_Item_Get_Storehouse_Ret_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_S2C_Storehouse_Overlying_Ret_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Storehouse_Overlying_Ret_Msg, global::game.game.msginfo.S2C_Storehouse_Overlying_Ret_Msg.Builder> internal__static_game_game_msginfo_S2C_Storehouse_Overlying_Ret_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_S2C_Storehouse_Swap_Ret_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Storehouse_Swap_Ret_Msg, global::game.game.msginfo.S2C_Storehouse_Swap_Ret_Msg.Builder> internal__static_game_game_msginfo_S2C_Storehouse_Swap_Ret_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_S2C_Storehouse_Move_Ret_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Storehouse_Move_Ret_Msg, global::game.game.msginfo.S2C_Storehouse_Move_Ret_Msg.Builder> internal__static_game_game_msginfo_S2C_Storehouse_Move_Ret_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_S2C_Storehouse_Split_Ret_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Storehouse_Split_Ret_Msg, global::game.game.msginfo.S2C_Storehouse_Split_Ret_Msg.Builder> internal__static_game_game_msginfo_S2C_Storehouse_Split_Ret_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_S2C_Storehouse_Sort_Ret_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Storehouse_Sort_Ret_Msg, global::game.game.msginfo.S2C_Storehouse_Sort_Ret_Msg.Builder> internal__static_game_game_msginfo_S2C_Storehouse_Sort_Ret_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_S2C_AllItemOverlyping_Ret_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_AllItemOverlyping_Ret_Msg, global::game.game.msginfo.S2C_AllItemOverlyping_Ret_Msg.Builder> internal__static_game_game_msginfo_S2C_AllItemOverlyping_Ret_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_S2C_Back_Enlarge_Ret_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Back_Enlarge_Ret_Msg, global::game.game.msginfo.S2C_Back_Enlarge_Ret_Msg.Builder> internal__static_game_game_msginfo_S2C_Back_Enlarge_Ret_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_S2C_Store_Enlarge_Ret_Msg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Store_Enlarge_Ret_Msg, global::game.game.msginfo.S2C_Store_Enlarge_Ret_Msg.Builder> internal__static_game_game_msginfo_S2C_Store_Enlarge_Ret_Msg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_S2C_SendCallFish_Msg__Descriptor;
    /// <summary>
    /// This is the last of the 22 pairs, matching index 21 in the assigner. A new message type
    /// needs a new pair here and a new block at the next index below.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_SendCallFish_Msg, global::game.game.msginfo.S2C_SendCallFish_Msg.Builder> internal__static_game_game_msginfo_S2C_SendCallFish_Msg__FieldAccessorTable;
    #endregion
    #region Extensions
    /// <summary>
    /// The body is empty, so calling this adds nothing to the registry. Callers can still call it
    /// the same way they would for a file that declares extensions.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Descriptor
    /// <summary>
    /// Returns the root FileDescriptor stored by the assigner. Reading this property first triggers
    /// the static constructor, so after a successful type initialization it is never null.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// The assigner writes this field exactly once. The only reader is the Descriptor property, and
    /// the assigner uses that property on the lines right after the write.
    /// </summary>
    private static pbd::FileDescriptor descriptor;
    
    /// <summary>
    /// The order of steps matters: decode the bytes, define the assigner, then build. The build
    /// runs the assigner and fills every static field. C# runs this constructor at most once. If
    /// decoding or building throws, the first access fails with a TypeInitializationException, and
    /// the class cannot be used for the rest of the process.
    /// </summary>
    static S2CContainerMsg() {
      // The string pieces join into a single constant. Convert.FromBase64String throws
      // FormatException if that text is not valid Base64. The resulting bytes are a serialized
      // file descriptor that the library parses; the code here never reads or checks them itself.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          "ChdTMkNfQ29udGFpbmVyX01zZy5wcm90bxIRZ2FtZS5nYW1lLm1zZ2luZm8iIQoSUzJDX0l0ZW1fRXJyb3JfTX" +
          "NnEgsKA3JldBgBIAIoBSIzCh9TMkNfQmF0Y2hBZGRJaXRlbVRvQmFja3BhY2tfTXNnEhAKCGl0ZW1EYXRhGAEgAygD" +
          "IkIKFFMyQ19QaWNrX1N1Y2Nlc3NfTXNnEg4KBml0ZW1pZBgBIAIoAxILCgNwb3MYAiACKAUSDQoFY291bnQYAyACKA" +
          "UiQQodUzJDX1BsYXllcl9EZWxldGVJdGVtX1JldF9Nc2cSDwoHaXRlbW9pZBgBIAIoAxIPCgdpdGVtbnVtGAIgAigF" +
          "ImgKGFMyQ19BZGRFcXVpcF9TdWNjZXNzX01zZxIOCgZpdGVtaWQYASACKAMSEAoIdW5pcXVlaWQYAiACKAMSCwoDcG" +
          "9zGAMgAigFEg8KB2l0ZW1pZDEYBCACKAMSDAoEcG9zMRgFIAIoBSJMChtTMkNfR2V0b2ZmRXF1aXBfU3VjY2Vzc19N" +
          "c2cSDgoGaXRlbWlkGAEgAigDEhAKCHVuaXF1ZWlkGAIgAigDEgsKA3BvcxgDIAIoBSJcChpTMkNfSXRlbV9PdmVybH" +
          "lpbmdfUmV0X01zZxIOCgZpdGVtaWQYASACKAMSDQoFY291bnQYAiACKAUSDwoHaXRlbWlkMRgDIAIoAxIOCgZjb3Vu" +
          "dDEYBCACKAUiUQoVUzJDX0l0ZW1fU3dhcF9SZXRfTXNnEg0KBWl0ZW0xGAEgAigDEg0KBWl0ZW0yGAIgAigDEgwKBH" +
          "BvczEYAyACKAUSDAoEcG9zMhgEIAIoBSI0ChVTMkNfSXRlbV9Nb3ZlX1JldF9Nc2cSDgoGaXRlbWlkGAEgAigDEgsK" +
          "A3BvcxgCIAIoBSI5ChZTMkNfSXRlbV9TcGxpdF9SZXRfTXNnEg8KB2l0ZW1pZDEYASACKAMSDgoGY291bnQxGAIgAi" +
          "gFIiQKFVMyQ19JdGVtX1NvcnRfUmV0X01zZxILCgNyZXQYASACKAUiQwofUzJDX0l0ZW1fUHV0X1N0b3JlaG91c2Vf" +
          "UmV0X01zZxIOCgZpdGVtaWQYASACKAMSEAoIaG91c2Vwb3MYAiACKAUiQgofUzJDX0l0ZW1fR2V0X1N0b3JlaG91c2" +
          "VfUmV0X01zZxIOCgZpdGVtaWQYASACKAMSDwoHYmFja3BvcxgCIAIoBSJiCiBTMkNfU3RvcmVob3VzZV9PdmVybHlp" +
          "bmdfUmV0X01zZxIOCgZpdGVtaWQYASACKAMSDQoFY291bnQYAiACKAUSDwoHaXRlbWlkMRgDIAIoAxIOCgZjb3VudD" +
          "EYBCACKAUiVwobUzJDX1N0b3JlaG91c2VfU3dhcF9SZXRfTXNnEg0KBWl0ZW0xGAEgAigDEg0KBWl0ZW0yGAIgAigD" +
          "EgwKBHBvczEYAyACKAUSDAoEcG9zMhgEIAIoBSI6ChtTMkNfU3RvcmVob3VzZV9Nb3ZlX1JldF9Nc2cSDgoGaXRlbW" +
          "lkGAEgAigDEgsKA3BvcxgCIAIoBSI/ChxTMkNfU3RvcmVob3VzZV9TcGxpdF9SZXRfTXNnEg8KB2l0ZW1pZDEYASAC" +
          "KAMSDgoGY291bnQxGAIgAigFIioKG1MyQ19TdG9yZWhvdXNlX1NvcnRfUmV0X01zZxILCgNyZXQYASACKAUiMAodUz" +
          "JDX0FsbEl0ZW1PdmVybHlwaW5nX1JldF9Nc2cSDwoDcmV0GAEgAygDQgIQASIpChhTMkNfQmFja19FbmxhcmdlX1Jl" +
          "dF9Nc2cSDQoFY291bnQYASACKAUiKgoZUzJDX1N0b3JlX0VubGFyZ2VfUmV0X01zZxINCgVjb3VudBgBIAIoBSIvCh" +
          "RTMkNfU2VuZENhbGxGaXNoX01zZxIKCgJpZBgBIAIoAxILCgNvaWQYAiACKAM=");
      // The library calls this delegate with the built root descriptor while
      // InternalBuildGeneratedFileFrom is running. The delegate's return type is an
      // ExtensionRegistry, so returning null supplies no registry.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // This must come before the lines below. They read Descriptor.MessageTypes through the
        // property, which would still return null without this assignment and throw a
        // NullReferenceException.
        descriptor = root;
        // The position in MessageTypes must match the order of the message declarations inside the
        // descriptor bytes. Index 0 here is paired with S2C_Item_Error_Msg. A shifted index would
        // silently pair a message class with another message's descriptor.
        internal__static_game_game_msginfo_S2C_Item_Error_Msg__Descriptor = Descriptor.MessageTypes[0];
        // The names must line up one-to-one, in order, with the fields in the descriptor. This
        // message has a single field, matched to the name "Ret". A misspelled name stops the
        // accessor from finding the matching message or builder member.
        internal__static_game_game_msginfo_S2C_Item_Error_Msg__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Item_Error_Msg, global::game.game.msginfo.S2C_Item_Error_Msg.Builder>(internal__static_game_game_msginfo_S2C_Item_Error_Msg__Descriptor,
                new string[] { "Ret", });
        // Index 1 has a single field accessed through the name "ItemData".
        internal__static_game_game_msginfo_S2C_BatchAddIitemToBackpack_Msg__Descriptor = Descriptor.MessageTypes[1];
        internal__static_game_game_msginfo_S2C_BatchAddIitemToBackpack_Msg__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_BatchAddIitemToBackpack_Msg, global::game.game.msginfo.S2C_BatchAddIitemToBackpack_Msg.Builder>(internal__static_game_game_msginfo_S2C_BatchAddIitemToBackpack_Msg__Descriptor,
                new string[] { "ItemData", });
        // Index 2 lists three names: Itemid, Pos and Count. They are matched to the message's
        // first, second and third descriptor fields in that order.
        internal__static_game_game_msginfo_S2C_Pick_Success_Msg__Descriptor = Descriptor.MessageTypes[2];
        internal__static_game_game_msginfo_S2C_Pick_Success_Msg__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Pick_Success_Msg, global::game.game.msginfo.S2C_Pick_Success_Msg.Builder>(internal__static_game_game_msginfo_S2C_Pick_Success_Msg__Descriptor,
                new string[] { "Itemid", "Pos", "Count", });
        // Index 3 pairs two names, Itemoid and Itemnum, in that order. Itemoid is spelled
        // differently from the Itemid used by the neighbouring messages, and the accessor lookup
        // depends on that exact spelling.
        internal__static_game_game_msginfo_S2C_Player_DeleteItem_Ret_Msg__Descriptor = Descriptor.MessageTypes[3];
        internal__static_game_game_msginfo_S2C_Player_DeleteItem_Ret_Msg__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Player_DeleteItem_Ret_Msg, global::game.game.msginfo.S2C_Player_DeleteItem_Ret_Msg.Builder>(internal__static_game_game_msginfo_S2C_Player_DeleteItem_Ret_Msg__Descriptor,
                new string[] { "Itemoid", "Itemnum", });
        // Index 4 has five names, the longest list in this class. Itemid/Pos and Itemid1/Pos1 are
        // separate entries, so each maps to its own descriptor field by position.
        internal__static_game_game_msginfo_S2C_AddEquip_Success_Msg__Descriptor = Descriptor.MessageTypes[4];
        internal__static_game_game_msginfo_S2C_AddEquip_Success_Msg__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_AddEquip_Success_Msg, global::game.game.msginfo.S2C_AddEquip_Success_Msg.Builder>(internal__static_game_game_msginfo_S2C_AddEquip_Success_Msg__Descriptor,
                new string[] { "Itemid", "Uniqueid", "Pos", "Itemid1", "Pos1", });
        // Index 5 uses the same first three names as index 4 (Itemid, Uniqueid, Pos) but stops
        // there. The two tables stay separate because each is built from its own descriptor.
        internal__static_game_game_msginfo_S2C_GetoffEquip_Success_Msg__Descriptor = Descriptor.MessageTypes[5];
        internal__static_game_game_msginfo_S2C_GetoffEquip_Success_Msg__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_GetoffEquip_Success_Msg, global::game.game.msginfo.S2C_GetoffEquip_Success_Msg.Builder>(internal__static_game_game_msginfo_S2C_GetoffEquip_Success_Msg__Descriptor,
                new string[] { "Itemid", "Uniqueid", "Pos", });
        // Index 6 lists Itemid, Count, Itemid1 and Count1. Index 13 lists the same four names, but
        // each index gets its own descriptor and table, so a change to one message does not affect
        // the other.
        internal__static_game_game_msginfo_S2C_Item_Overlying_Ret_Msg__Descriptor = Descriptor.MessageTypes[6];
        internal__static_game_game_msginfo_S2C_Item_Overlying_Ret_Msg__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Item_Overlying_Ret_Msg, global::game.game.msginfo.S2C_Item_Overlying_Ret_Msg.Builder>(internal__static_game_game_msginfo_S2C_Item_Overlying_Ret_Msg__Descriptor,
                new string[] { "Itemid", "Count", "Itemid1", "Count1", });
        // Index 7 orders its names Item1, Item2, Pos1, Pos2, and the position in this array
        // decides which descriptor field each name is tied to. Index 14 repeats this list for its
        // own type.
        internal__static_game_game_msginfo_S2C_Item_Swap_Ret_Msg__Descriptor = Descriptor.MessageTypes[7];
        internal__static_game_game_msginfo_S2C_Item_Swap_Ret_Msg__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Item_Swap_Ret_Msg, global::game.game.msginfo.S2C_Item_Swap_Ret_Msg.Builder>(internal__static_game_game_msginfo_S2C_Item_Swap_Ret_Msg__Descriptor,
                new string[] { "Item1", "Item2", "Pos1", "Pos2", });
        // Index 8 has two names, Itemid and Pos. Index 15 has the same pair for its own type.
        internal__static_game_game_msginfo_S2C_Item_Move_Ret_Msg__Descriptor = Descriptor.MessageTypes[8];
        internal__static_game_game_msginfo_S2C_Item_Move_Ret_Msg__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Item_Move_Ret_Msg, global::game.game.msginfo.S2C_Item_Move_Ret_Msg.Builder>(internal__static_game_game_msginfo_S2C_Item_Move_Ret_Msg__Descriptor,
                new string[] { "Itemid", "Pos", });
        // Index 9 starts its list at Itemid1 and Count1 rather than Itemid and Count. These
        // strings are matched against member names, so they must stay exactly as written.
        internal__static_game_game_msginfo_S2C_Item_Split_Ret_Msg__Descriptor = Descriptor.MessageTypes[9];
        internal__static_game_game_msginfo_S2C_Item_Split_Ret_Msg__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Item_Split_Ret_Msg, global::game.game.msginfo.S2C_Item_Split_Ret_Msg.Builder>(internal__static_game_game_msginfo_S2C_Item_Split_Ret_Msg__Descriptor,
                new string[] { "Itemid1", "Count1", });
        // Index 10 has one field, "Ret", like indices 0, 17 and 18. Each of those still gets its
        // own table, because a table is tied to one message type and its Builder.
        internal__static_game_game_msginfo_S2C_Item_Sort_Ret_Msg__Descriptor = Descriptor.MessageTypes[10];
        internal__static_game_game_msginfo_S2C_Item_Sort_Ret_Msg__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Item_Sort_Ret_Msg, global::game.game.msginfo.S2C_Item_Sort_Ret_Msg.Builder>(internal__static_game_game_msginfo_S2C_Item_Sort_Ret_Msg__Descriptor,
                new string[] { "Ret", });
        // Index 11 uses Housepos as its second name, where index 12 uses Backpos. Both follow
        // Itemid in first position.
        internal__static_game_game_msginfo_S2C_Item_Put_Storehouse_Ret_Msg__Descriptor = Descriptor.MessageTypes[11];
        internal__static_game_game_msginfo_S2C_Item_Put_Storehouse_Ret_Msg__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Item_Put_Storehouse_Ret_Msg, global::game.game.msginfo.S2C_Item_Put_Storehouse_Ret_Msg.Builder>(internal__static_game_game_msginfo_S2C_Item_Put_Storehouse_Ret_Msg__Descriptor,
                new string[] { "Itemid", "Housepos", });
        // Index 12 mirrors index 11: Itemid first, then Backpos.
        internal__static_game_game_msginfo_S2C_Item_Get_Storehouse_Ret_Msg__Descriptor = Descriptor.MessageTypes[12];
        internal__static_game_game_msginfo_S2C_Item_Get_Storehouse_Ret_Msg__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Item_Get_Storehouse_Ret_Msg, global::game.game.msginfo.S2C_Item_Get_Storehouse_Ret_Msg.Builder>(internal__static_game_game_msginfo_S2C_Item_Get_Storehouse_Ret_Msg__Descriptor,
                new string[] { "Itemid", "Backpos", });
        // Index 13 repeats index 6's four names for a separate message type with its own
        // descriptor.
        internal__static_game_game_msginfo_S2C_Storehouse_Overlying_Ret_Msg__Descriptor = Descriptor.MessageTypes[13];
        internal__static_game_game_msginfo_S2C_Storehouse_Overlying_Ret_Msg__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Storehouse_Overlying_Ret_Msg, global::game.game.msginfo.S2C_Storehouse_Overlying_Ret_Msg.Builder>(internal__static_game_game_msginfo_S2C_Storehouse_Overlying_Ret_Msg__Descriptor,
                new string[] { "Itemid", "Count", "Itemid1", "Count1", });
        // Index 14 repeats index 7's four names in the same order, tied to this index's
        // descriptor.
        internal__static_game_game_msginfo_S2C_Storehouse_Swap_Ret_Msg__Descriptor = Descriptor.MessageTypes[14];
        internal__static_game_game_msginfo_S2C_Storehouse_Swap_Ret_Msg__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Storehouse_Swap_Ret_Msg, global::game.game.msginfo.S2C_Storehouse_Swap_Ret_Msg.Builder>(internal__static_game_game_msginfo_S2C_Storehouse_Swap_Ret_Msg__Descriptor,
                new string[] { "Item1", "Item2", "Pos1", "Pos2", });
        // Index 15 mirrors index 8 with Itemid and Pos.
        internal__static_game_game_msginfo_S2C_Storehouse_Move_Ret_Msg__Descriptor = Descriptor.MessageTypes[15];
        internal__static_game_game_msginfo_S2C_Storehouse_Move_Ret_Msg__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Storehouse_Move_Ret_Msg, global::game.game.msginfo.S2C_Storehouse_Move_Ret_Msg.Builder>(internal__static_game_game_msginfo_S2C_Storehouse_Move_Ret_Msg__Descriptor,
                new string[] { "Itemid", "Pos", });
        // Index 16 mirrors index 9 with Itemid1 and Count1.
        internal__static_game_game_msginfo_S2C_Storehouse_Split_Ret_Msg__Descriptor = Descriptor.MessageTypes[16];
        internal__static_game_game_msginfo_S2C_Storehouse_Split_Ret_Msg__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Storehouse_Split_Ret_Msg, global::game.game.msginfo.S2C_Storehouse_Split_Ret_Msg.Builder>(internal__static_game_game_msginfo_S2C_Storehouse_Split_Ret_Msg__Descriptor,
                new string[] { "Itemid1", "Count1", });
        // Index 17 is another single-field "Ret" table.
        internal__static_game_game_msginfo_S2C_Storehouse_Sort_Ret_Msg__Descriptor = Descriptor.MessageTypes[17];
        internal__static_game_game_msginfo_S2C_Storehouse_Sort_Ret_Msg__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Storehouse_Sort_Ret_Msg, global::game.game.msginfo.S2C_Storehouse_Sort_Ret_Msg.Builder>(internal__static_game_game_msginfo_S2C_Storehouse_Sort_Ret_Msg__Descriptor,
                new string[] { "Ret", });
        // Index 18 also has the single name "Ret". Its table is still distinct from indices 0, 10
        // and 17.
        internal__static_game_game_msginfo_S2C_AllItemOverlyping_Ret_Msg__Descriptor = Descriptor.MessageTypes[18];
        internal__static_game_game_msginfo_S2C_AllItemOverlyping_Ret_Msg__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_AllItemOverlyping_Ret_Msg, global::game.game.msginfo.S2C_AllItemOverlyping_Ret_Msg.Builder>(internal__static_game_game_msginfo_S2C_AllItemOverlyping_Ret_Msg__Descriptor,
                new string[] { "Ret", });
        // Index 19 has one field, accessed through the name "Count".
        internal__static_game_game_msginfo_S2C_Back_Enlarge_Ret_Msg__Descriptor = Descriptor.MessageTypes[19];
        internal__static_game_game_msginfo_S2C_Back_Enlarge_Ret_Msg__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Back_Enlarge_Ret_Msg, global::game.game.msginfo.S2C_Back_Enlarge_Ret_Msg.Builder>(internal__static_game_game_msginfo_S2C_Back_Enlarge_Ret_Msg__Descriptor,
                new string[] { "Count", });
        // Index 20 also has the single name "Count", tied to its own message type.
        internal__static_game_game_msginfo_S2C_Store_Enlarge_Ret_Msg__Descriptor = Descriptor.MessageTypes[20];
        internal__static_game_game_msginfo_S2C_Store_Enlarge_Ret_Msg__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_Store_Enlarge_Ret_Msg, global::game.game.msginfo.S2C_Store_Enlarge_Ret_Msg.Builder>(internal__static_game_game_msginfo_S2C_Store_Enlarge_Ret_Msg__Descriptor,
                new string[] { "Count", });
        // Index 21 is the last entry. MessageTypes must contain at least 22 entries here, or this
        // indexer throws and the whole type initialization fails.
        internal__static_game_game_msginfo_S2C_SendCallFish_Msg__Descriptor = Descriptor.MessageTypes[21];
        internal__static_game_game_msginfo_S2C_SendCallFish_Msg__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.S2C_SendCallFish_Msg, global::game.game.msginfo.S2C_SendCallFish_Msg.Builder>(internal__static_game_game_msginfo_S2C_SendCallFish_Msg__Descriptor,
                new string[] { "Id", "Oid", });
        // Returning null means no extension registry is handed back. This matches
        // RegisterAllExtensions, which adds nothing.
        return null;
      };
      // The empty array means the descriptor is built without any other file descriptors as
      // dependencies. The assigner runs inside this call, so every static field is set by the time
      // the constructor returns.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          }, assigner);
    }
    #endregion
    
  }
}

#endregion Designer generated code
