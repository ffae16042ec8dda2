/*
 * Holds the schema for a set of client-to-server container messages. A static constructor turns a
 * Base64 string into serialized schema bytes and has the protocol buffers runtime build a
 * FileDescriptor from them. In a callback, it then caches one MessageDescriptor and one
 * FieldAccessorTable per message type in static fields. The message classes and any
 * reflection-based code read those fields and the public Descriptor property, so the constructor
 * must finish first; C# ensures this by running it once, before the first access to any static
 * member. The schema imports no other files and registers no extensions.
 */
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Designer generated code
namespace game.game.msginfo {
  /// <summary>
  /// Makes the debugger step over this class's code instead of stopping inside it; it has no effect
  /// on runtime behaviour.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public static class C2SContainerMsg {
    #region Static variables
    /// <summary>
    /// Cached per-message descriptors, 22 in all, each null until the assigner callback in the
    /// static constructor sets it from Descriptor.MessageTypes. The index each one takes there must
    /// match its message's position in the serialized schema, or a class would be paired with
    /// another message's descriptor.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_C2S_buyItem_Msg__Descriptor;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_C2S_PlayerPickItem_Msg__Descriptor;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_C2S_Player_Item_Overlying_Msg__Descriptor;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_C2S_Player_Item_Swap_Msg__Descriptor;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_C2S_Player_Item_Move_Msg__Descriptor;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_C2S_Player_Item_Split_Msg__Descriptor;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_C2S_Player_Item_Sort_Msg__Descriptor;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_C2S_Player_Delete_Item_Msg__Descriptor;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_C2S_Player_ItemBox_Add_Msg__Descriptor;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_C2S_PlayerAddEquip_Msg__Descriptor;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_C2S_PlayerGetOffEquip_Msg__Descriptor;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_C2S_Player_Overlying_Msg__Descriptor;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_C2S_Item_Put_Storehouse_Msg__Descriptor;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_C2S_PutItemToWorldMsg__Descriptor;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_C2S_Item_Get_Storehouse_Msg__Descriptor;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_C2S_Storehouse_Item_Move_Msg__Descriptor;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_C2S_Storehouse_Item_Swap_Msg__Descriptor;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_C2S_Storehouse_Item_Overlying_Msg__Descriptor;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_C2S_Storehouse_Item_Split_Msg__Descriptor;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_C2S_Back_Enlarge_Msg__Descriptor;
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_C2S_Store_Enlarge_Msg__Descriptor;
    /// <summary>
    /// Last of the 22 descriptor fields; its index, 21, is the highest one read, so the built
    /// schema must hold at least 22 message types or that read throws.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_game_game_msginfo_C2S_SendCallFish_Msg__Descriptor;
    #endregion
    #region Static variable holders
    /// <summary>
    /// Accessor tables, one per message type, typed by the message class and its Builder. Each
    /// pairs the fields of its descriptor, by position, with the property names passed when it is
    /// built, so descriptor-driven code can read and set fields without knowing the concrete class.
    /// Like the descriptors, each stays null until the assigner runs.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_buyItem_Msg, global::game.game.msginfo.C2S_buyItem_Msg.Builder> internal__static_game_game_msginfo_C2S_buyItem_Msg__FieldAccessorTable;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_PlayerPickItem_Msg, global::game.game.msginfo.C2S_PlayerPickItem_Msg.Builder> internal__static_game_game_msginfo_C2S_PlayerPickItem_Msg__FieldAccessorTable;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_Player_Item_Overlying_Msg, global::game.game.msginfo.C2S_Player_Item_Overlying_Msg.Builder> internal__static_game_game_msginfo_C2S_Player_Item_Overlying_Msg__FieldAccessorTable;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_Player_Item_Swap_Msg, global::game.game.msginfo.C2S_Player_Item_Swap_Msg.Builder> internal__static_game_game_msginfo_C2S_Player_Item_Swap_Msg__FieldAccessorTable;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_Player_Item_Move_Msg, global::game.game.msginfo.C2S_Player_Item_Move_Msg.Builder> internal__static_game_game_msginfo_C2S_Player_Item_Move_Msg__FieldAccessorTable;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_Player_Item_Split_Msg, global::game.game.msginfo.C2S_Player_Item_Split_Msg.Builder> internal__static_game_game_msginfo_C2S_Player_Item_Split_Msg__FieldAccessorTable;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_Player_Item_Sort_Msg, global::game.game.msginfo.C2S_Player_Item_Sort_Msg.Builder> internal__static_game_game_msginfo_C2S_Player_Item_Sort_Msg__FieldAccessorTable;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_Player_Delete_Item_Msg, global::game.game.msginfo.C2S_Player_Delete_Item_Msg.Builder> internal__static_game_game_msginfo_C2S_Player_Delete_Item_Msg__FieldAccessorTable;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_Player_ItemBox_Add_Msg, global::game.game.msginfo.C2S_Player_ItemBox_Add_Msg.Builder> internal__static_game_game_msginfo_C2S_Player_ItemBox_Add_Msg__FieldAccessorTable;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_PlayerAddEquip_Msg, global::game.game.msginfo.C2S_PlayerAddEquip_Msg.Builder> internal__static_game_game_msginfo_C2S_PlayerAddEquip_Msg__FieldAccessorTable;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_PlayerGetOffEquip_Msg, global::game.game.msginfo.C2S_PlayerGetOffEquip_Msg.Builder> internal__static_game_game_msginfo_C2S_PlayerGetOffEquip_Msg__FieldAccessorTable;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_Player_Overlying_Msg, global::game.game.msginfo.C2S_Player_Overlying_Msg.Builder> internal__static_game_game_msginfo_C2S_Player_Overlying_Msg__FieldAccessorTable;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_Item_Put_Storehouse_Msg, global::game.game.msginfo.C2S_Item_Put_Storehouse_Msg.Builder> internal__static_game_game_msginfo_C2S_Item_Put_Storehouse_Msg__FieldAccessorTable;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_PutItemToWorldMsg, global::game.game.msginfo.C2S_PutItemToWorldMsg.Builder> internal__static_game_game_msginfo_C2S_PutItemToWorldMsg__FieldAccessorTable;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_Item_Get_Storehouse_Msg, global::game.game.msginfo.C2S_Item_Get_Storehouse_Msg.Builder> internal__static_game_game_msginfo_C2S_Item_Get_Storehouse_Msg__FieldAccessorTable;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_Storehouse_Item_Move_Msg, global::game.game.msginfo.C2S_Storehouse_Item_Move_Msg.Builder> internal__static_game_game_msginfo_C2S_Storehouse_Item_Move_Msg__FieldAccessorTable;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_Storehouse_Item_Swap_Msg, global::game.game.msginfo.C2S_Storehouse_Item_Swap_Msg.Builder> internal__static_game_game_msginfo_C2S_Storehouse_Item_Swap_Msg__FieldAccessorTable;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_Storehouse_Item_Overlying_Msg, global::game.game.msginfo.C2S_Storehouse_Item_Overlying_Msg.Builder> internal__static_game_game_msginfo_C2S_Storehouse_Item_Overlying_Msg__FieldAccessorTable;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_Storehouse_Item_Split_Msg, global::game.game.msginfo.C2S_Storehouse_Item_Split_Msg.Builder> internal__static_game_game_msginfo_C2S_Storehouse_Item_Split_Msg__FieldAccessorTable;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_Back_Enlarge_Msg, global::game.game.msginfo.C2S_Back_Enlarge_Msg.Builder> internal__static_game_game_msginfo_C2S_Back_Enlarge_Msg__FieldAccessorTable;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_Store_Enlarge_Msg, global::game.game.msginfo.C2S_Store_Enlarge_Msg.Builder> internal__static_game_game_msginfo_C2S_Store_Enlarge_Msg__FieldAccessorTable;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_SendCallFish_Msg, global::game.game.msginfo.C2S_SendCallFish_Msg.Builder> internal__static_game_game_msginfo_C2S_SendCallFish_Msg__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Public entry to the built schema. The first read from outside runs the static constructor,
    /// so the value is already set; if that constructor throws, this and every later access to the
    /// class fails with TypeInitializationException.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Backing field, written once by the assigner with the root FileDescriptor built from the
    /// embedded bytes.
    /// </summary>
    private static pbd::FileDescriptor descriptor;
    
    /// <summary>
    /// Runs once per application domain, with the runtime blocking other threads until it
    /// completes. It decodes the bytes, defines the assigner, then builds the descriptor, and the
    /// build invokes the assigner with the finished root before returning.
    /// </summary>
    static C2SContainerMsg() {
      // The pieces are joined into one string and decoded into the serialized schema; a malformed
      // string would make FromBase64String throw FormatException here, surfacing as
      // TypeInitializationException on first use of the class.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChdDMlNfQ29udGFpbmVyX01zZy5wcm90bxIRZ2FtZS5nYW1lLm1zZ2luZm8i",
            "TQoPQzJTX2J1eUl0ZW1fTXNnEg4KBnVzZXJpZBgBIAIoAxIOCgZpdGVtaWQY",
            "AiACKAUSDQoFY291bnQYAyACKAUSCwoDcG9zGAQgAygFIjUKFkMyU19QbGF5",
            "ZXJQaWNrSXRlbV9Nc2cSDgoGaXRlbWlkGAEgAigDEgsKA3BvcxgCIAIoBSJT",
            "Ch1DMlNfUGxheWVyX0l0ZW1fT3Zlcmx5aW5nX01zZxIQCgh1bmlxdWVpZBgB",
            "IAIoAxIPCgdpdGVtaWQxGAIgAigDEg8KB2l0ZW1pZDIYAyACKAMiTgoYQzJT",
            "X1BsYXllcl9JdGVtX1N3YXBfTXNnEhAKCHVuaXF1ZWlkGAEgAigDEg8KB2l0",
            "ZW1pZDEYAiACKAMSDwoHaXRlbWlkMhgDIAIoAyJJChhDMlNfUGxheWVyX0l0",
            "ZW1fTW92ZV9Nc2cSEAoIdW5pcXVlaWQYASACKAMSDgoGaXRlbWlkGAIgAigD",
            "EgsKA3BvcxgDIAIoBSJdChlDMlNfUGxheWVyX0l0ZW1fU3BsaXRfTXNnEhAK",
            "CHVuaXF1ZWlkGAEgAigDEg4KBml0ZW1pZBgCIAIoAxINCgVjb3VudBgDIAIo",
            "BRIPCgdiYWNrcG9zGAQgAigFIjwKGEMyU19QbGF5ZXJfSXRlbV9Tb3J0X01z",
            "ZxIQCgh1bmlxdWVpZBgBIAIoAxIOCgZpdGVtaWQYAiADKAMiTwoaQzJTX1Bs",
            "YXllcl9EZWxldGVfSXRlbV9Nc2cSEAoIdW5pcXVlaWQYASACKAMSDgoGaXRl",
            "bWlkGAIgAigDEg8KB2l0ZW1udW0YAyACKAUiLgoaQzJTX1BsYXllcl9JdGVt",
            "Qm94X0FkZF9Nc2cSEAoIdW5pcXVlaWQYASACKAMiNQoWQzJTX1BsYXllckFk",
            "ZEVxdWlwX01zZxIOCgZpdGVtaWQYASACKAMSCwoDcG9zGAIgAigFIjgKGUMy",
            "U19QbGF5ZXJHZXRPZmZFcXVpcF9Nc2cSDgoGaXRlbWlkGAEgAigDEgsKA3Bv",
            "cxgCIAIoBSJEChhDMlNfUGxheWVyX092ZXJseWluZ19Nc2cSEgoGaXRlbWlk",
            "GAEgAygDQgIQARIUCghyZWl0ZW1pZBgCIAMoA0ICEAEiPwobQzJTX0l0ZW1f",
            "UHV0X1N0b3JlaG91c2VfTXNnEg4KBml0ZW1pZBgBIAIoAxIQCghob3VzZXBv",
            "cxgCIAIoBSJYChVDMlNfUHV0SXRlbVRvV29ybGRNc2cSDgoGdXNlcmlkGAEg",
            "AigDEg4KBml0ZW1pZBgCIAIoAxIQCghob3VzZXBvcxgDIAIoBRINCgVjb3Vu",
            "dBgEIAIoBSI+ChtDMlNfSXRlbV9HZXRfU3RvcmVob3VzZV9Nc2cSDgoGaXRl",
            "bWlkGAEgAigDEg8KB2JhY2twb3MYAiACKAUiOwocQzJTX1N0b3JlaG91c2Vf",
            "SXRlbV9Nb3ZlX01zZxIOCgZpdGVtaWQYASACKAMSCwoDcG9zGAIgAigFIj8K",
            "HEMyU19TdG9yZWhvdXNlX0l0ZW1fU3dhcF9Nc2cSDgoGaXRlbWlkGAEgAigD",
            "Eg8KB2l0ZW1pZDEYAiACKAMiRAohQzJTX1N0b3JlaG91c2VfSXRlbV9PdmVy",
            "bHlpbmdfTXNnEg4KBml0ZW1pZBgBIAIoAxIPCgdpdGVtaWQxGAIgAigDIksK",
            "HUMyU19TdG9yZWhvdXNlX0l0ZW1fU3BsaXRfTXNnEg4KBml0ZW1pZBgBIAIo",
            "AxINCgVjb3VudBgCIAIoBRILCgNwb3MYAyACKAUiJQoUQzJTX0JhY2tfRW5s",
            "YXJnZV9Nc2cSDQoFY291bnQYASACKAUiJgoVQzJTX1N0b3JlX0VubGFyZ2Vf",
            "TXNnEg0KBWNvdW50GAEgAigFIiIKFEMyU19TZW5kQ2FsbEZpc2hfTXNnEgoK",
            "AmlkGAEgAigF"));
      // Callback the runtime invokes with the built root. Because it runs inside
      // InternalBuildGeneratedFileFrom, every static field above is filled by the time the static
      // constructor returns.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // Must come first. Every later line reads the Descriptor property, which returns this
        // field, so moving this assignment down would make Descriptor.MessageTypes throw
        // NullReferenceException.
        descriptor = root;
        // MessageTypes keeps schema order, so index 0 is the first message. Indices 0 to 21 below
        // follow the same order as the 22 descriptor fields declared above.
        internal__static_game_game_msginfo_C2S_buyItem_Msg__Descriptor = Descriptor.MessageTypes[0];
        // The four names pair by position with the descriptor's fields: field 0 with "Userid",
        // field 1 with "Itemid", field 2 with "Count" and field 3 with "Pos". Each name has to
        // match a property on C2S_buyItem_Msg and its Builder for the accessors to resolve.
        internal__static_game_game_msginfo_C2S_buyItem_Msg__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_buyItem_Msg, global::game.game.msginfo.C2S_buyItem_Msg.Builder>(internal__static_game_game_msginfo_C2S_buyItem_Msg__Descriptor,
                new string[] { "Userid", "Itemid", "Count", "Pos", });
        // Index 1, with the names Itemid then Pos. Descriptor and table are always set as a pair,
        // descriptor first, because the table's constructor takes the descriptor just assigned.
        internal__static_game_game_msginfo_C2S_PlayerPickItem_Msg__Descriptor = Descriptor.MessageTypes[1];
        internal__static_game_game_msginfo_C2S_PlayerPickItem_Msg__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_PlayerPickItem_Msg, global::game.game.msginfo.C2S_PlayerPickItem_Msg.Builder>(internal__static_game_game_msginfo_C2S_PlayerPickItem_Msg__Descriptor,
                new string[] { "Itemid", "Pos", });
        // Index 2. This message and the one at index 3 carry the same three names (Uniqueid,
        // Itemid1, Itemid2), so only the index and the generic type arguments tell them apart; the
        // names would not reveal a mix-up between the two.
        internal__static_game_game_msginfo_C2S_Player_Item_Overlying_Msg__Descriptor = Descriptor.MessageTypes[2];
        internal__static_game_game_msginfo_C2S_Player_Item_Overlying_Msg__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_Player_Item_Overlying_Msg, global::game.game.msginfo.C2S_Player_Item_Overlying_Msg.Builder>(internal__static_game_game_msginfo_C2S_Player_Item_Overlying_Msg__Descriptor,
                new string[] { "Uniqueid", "Itemid1", "Itemid2", });
        // Index 3, the twin of index 2 in its property names; keep both indices in step with the
        // schema if either message moves.
        internal__static_game_game_msginfo_C2S_Player_Item_Swap_Msg__Descriptor = Descriptor.MessageTypes[3];
        internal__static_game_game_msginfo_C2S_Player_Item_Swap_Msg__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_Player_Item_Swap_Msg, global::game.game.msginfo.C2S_Player_Item_Swap_Msg.Builder>(internal__static_game_game_msginfo_C2S_Player_Item_Swap_Msg__Descriptor,
                new string[] { "Uniqueid", "Itemid1", "Itemid2", });
        // Index 4, three names ending in Pos rather than the Itemid1 and Itemid2 pair of the two
        // entries before it.
        internal__static_game_game_msginfo_C2S_Player_Item_Move_Msg__Descriptor = Descriptor.MessageTypes[4];
        internal__static_game_game_msginfo_C2S_Player_Item_Move_Msg__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_Player_Item_Move_Msg, global::game.game.msginfo.C2S_Player_Item_Move_Msg.Builder>(internal__static_game_game_msginfo_C2S_Player_Item_Move_Msg__Descriptor,
                new string[] { "Uniqueid", "Itemid", "Pos", });
        // Index 5, four names. The last is Backpos, not Pos, and the property looked up follows
        // that exact spelling.
        internal__static_game_game_msginfo_C2S_Player_Item_Split_Msg__Descriptor = Descriptor.MessageTypes[5];
        internal__static_game_game_msginfo_C2S_Player_Item_Split_Msg__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_Player_Item_Split_Msg, global::game.game.msginfo.C2S_Player_Item_Split_Msg.Builder>(internal__static_game_game_msginfo_C2S_Player_Item_Split_Msg__Descriptor,
                new string[] { "Uniqueid", "Itemid", "Count", "Backpos", });
        // Index 6, two names, Uniqueid and Itemid, paired with the descriptor's first and second
        // fields.
        internal__static_game_game_msginfo_C2S_Player_Item_Sort_Msg__Descriptor = Descriptor.MessageTypes[6];
        internal__static_game_game_msginfo_C2S_Player_Item_Sort_Msg__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_Player_Item_Sort_Msg, global::game.game.msginfo.C2S_Player_Item_Sort_Msg.Builder>(internal__static_game_game_msginfo_C2S_Player_Item_Sort_Msg__Descriptor,
                new string[] { "Uniqueid", "Itemid", });
        // Index 7, three names; the third is Itemnum, spelled differently from the Count used by
        // other messages.
        internal__static_game_game_msginfo_C2S_Player_Delete_Item_Msg__Descriptor = Descriptor.MessageTypes[7];
        internal__static_game_game_msginfo_C2S_Player_Delete_Item_Msg__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_Player_Delete_Item_Msg, global::game.game.msginfo.C2S_Player_Delete_Item_Msg.Builder>(internal__static_game_game_msginfo_C2S_Player_Delete_Item_Msg__Descriptor,
                new string[] { "Uniqueid", "Itemid", "Itemnum", });
        // Index 8, with Uniqueid as its only name.
        internal__static_game_game_msginfo_C2S_Player_ItemBox_Add_Msg__Descriptor = Descriptor.MessageTypes[8];
        internal__static_game_game_msginfo_C2S_Player_ItemBox_Add_Msg__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_Player_ItemBox_Add_Msg, global::game.game.msginfo.C2S_Player_ItemBox_Add_Msg.Builder>(internal__static_game_game_msginfo_C2S_Player_ItemBox_Add_Msg__Descriptor,
                new string[] { "Uniqueid", });
        // Index 9. It shares its names, Itemid and Pos, with indices 1, 10 and 15, so as with
        // indices 2 and 3 only position in the schema separates them.
        internal__static_game_game_msginfo_C2S_PlayerAddEquip_Msg__Descriptor = Descriptor.MessageTypes[9];
        internal__static_game_game_msginfo_C2S_PlayerAddEquip_Msg__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_PlayerAddEquip_Msg, global::game.game.msginfo.C2S_PlayerAddEquip_Msg.Builder>(internal__static_game_game_msginfo_C2S_PlayerAddEquip_Msg__Descriptor,
                new string[] { "Itemid", "Pos", });
        // Index 10, the same two names as index 9, bound here to C2S_PlayerGetOffEquip_Msg and its
        // Builder.
        internal__static_game_game_msginfo_C2S_PlayerGetOffEquip_Msg__Descriptor = Descriptor.MessageTypes[10];
        internal__static_game_game_msginfo_C2S_PlayerGetOffEquip_Msg__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_PlayerGetOffEquip_Msg, global::game.game.msginfo.C2S_PlayerGetOffEquip_Msg.Builder>(internal__static_game_game_msginfo_C2S_PlayerGetOffEquip_Msg__Descriptor,
                new string[] { "Itemid", "Pos", });
        // Index 11, names Itemid and Reitemid, paired in that order with the descriptor's first
        // two fields.
        internal__static_game_game_msginfo_C2S_Player_Overlying_Msg__Descriptor = Descriptor.MessageTypes[11];
        internal__static_game_game_msginfo_C2S_Player_Overlying_Msg__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_Player_Overlying_Msg, global::game.game.msginfo.C2S_Player_Overlying_Msg.Builder>(internal__static_game_game_msginfo_C2S_Player_Overlying_Msg__Descriptor,
                new string[] { "Itemid", "Reitemid", });
        // Index 12, names Itemid and Housepos.
        internal__static_game_game_msginfo_C2S_Item_Put_Storehouse_Msg__Descriptor = Descriptor.MessageTypes[12];
        internal__static_game_game_msginfo_C2S_Item_Put_Storehouse_Msg__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_Item_Put_Storehouse_Msg, global::game.game.msginfo.C2S_Item_Put_Storehouse_Msg.Builder>(internal__static_game_game_msginfo_C2S_Item_Put_Storehouse_Msg__Descriptor,
                new string[] { "Itemid", "Housepos", });
        // Index 13. Unlike its neighbours, this type's name lacks the _Msg suffix; lookup here
        // goes by index and generic type, so the naming difference has no effect on the pairing.
        internal__static_game_game_msginfo_C2S_PutItemToWorldMsg__Descriptor = Descriptor.MessageTypes[13];
        internal__static_game_game_msginfo_C2S_PutItemToWorldMsg__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_PutItemToWorldMsg, global::game.game.msginfo.C2S_PutItemToWorldMsg.Builder>(internal__static_game_game_msginfo_C2S_PutItemToWorldMsg__Descriptor,
                new string[] { "Userid", "Itemid", "Housepos", "Count", });
        // Index 14, names Itemid and Backpos, the same spelling as the last name at index 5.
        internal__static_game_game_msginfo_C2S_Item_Get_Storehouse_Msg__Descriptor = Descriptor.MessageTypes[14];
        internal__static_game_game_msginfo_C2S_Item_Get_Storehouse_Msg__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_Item_Get_Storehouse_Msg, global::game.game.msginfo.C2S_Item_Get_Storehouse_Msg.Builder>(internal__static_game_game_msginfo_C2S_Item_Get_Storehouse_Msg__Descriptor,
                new string[] { "Itemid", "Backpos", });
        // Index 15, the first of four storehouse entries, 15 to 18, each led by the name Itemid.
        internal__static_game_game_msginfo_C2S_Storehouse_Item_Move_Msg__Descriptor = Descriptor.MessageTypes[15];
        internal__static_game_game_msginfo_C2S_Storehouse_Item_Move_Msg__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_Storehouse_Item_Move_Msg, global::game.game.msginfo.C2S_Storehouse_Item_Move_Msg.Builder>(internal__static_game_game_msginfo_C2S_Storehouse_Item_Move_Msg__Descriptor,
                new string[] { "Itemid", "Pos", });
        // Index 16, names Itemid and Itemid1. The same pair follows at index 17, so again only the
        // index separates the two.
        internal__static_game_game_msginfo_C2S_Storehouse_Item_Swap_Msg__Descriptor = Descriptor.MessageTypes[16];
        internal__static_game_game_msginfo_C2S_Storehouse_Item_Swap_Msg__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_Storehouse_Item_Swap_Msg, global::game.game.msginfo.C2S_Storehouse_Item_Swap_Msg.Builder>(internal__static_game_game_msginfo_C2S_Storehouse_Item_Swap_Msg__Descriptor,
                new string[] { "Itemid", "Itemid1", });
        // Index 17, the twin of index 16 in its names.
        internal__static_game_game_msginfo_C2S_Storehouse_Item_Overlying_Msg__Descriptor = Descriptor.MessageTypes[17];
        internal__static_game_game_msginfo_C2S_Storehouse_Item_Overlying_Msg__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_Storehouse_Item_Overlying_Msg, global::game.game.msginfo.C2S_Storehouse_Item_Overlying_Msg.Builder>(internal__static_game_game_msginfo_C2S_Storehouse_Item_Overlying_Msg__Descriptor,
                new string[] { "Itemid", "Itemid1", });
        // Index 18, three names: Itemid, Count and Pos.
        internal__static_game_game_msginfo_C2S_Storehouse_Item_Split_Msg__Descriptor = Descriptor.MessageTypes[18];
        internal__static_game_game_msginfo_C2S_Storehouse_Item_Split_Msg__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_Storehouse_Item_Split_Msg, global::game.game.msginfo.C2S_Storehouse_Item_Split_Msg.Builder>(internal__static_game_game_msginfo_C2S_Storehouse_Item_Split_Msg__Descriptor,
                new string[] { "Itemid", "Count", "Pos", });
        // Index 19, with Count as its only name; index 20 carries the same single name.
        internal__static_game_game_msginfo_C2S_Back_Enlarge_Msg__Descriptor = Descriptor.MessageTypes[19];
        internal__static_game_game_msginfo_C2S_Back_Enlarge_Msg__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_Back_Enlarge_Msg, global::game.game.msginfo.C2S_Back_Enlarge_Msg.Builder>(internal__static_game_game_msginfo_C2S_Back_Enlarge_Msg__Descriptor,
                new string[] { "Count", });
        // Index 20, bound to C2S_Store_Enlarge_Msg; its one-name array matches the entry at index
        // 19.
        internal__static_game_game_msginfo_C2S_Store_Enlarge_Msg__Descriptor = Descriptor.MessageTypes[20];
        internal__static_game_game_msginfo_C2S_Store_Enlarge_Msg__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_Store_Enlarge_Msg, global::game.game.msginfo.C2S_Store_Enlarge_Msg.Builder>(internal__static_game_game_msginfo_C2S_Store_Enlarge_Msg__Descriptor,
                new string[] { "Count", });
        // Index 21, the last and highest index read, with the single name Id; adding a message to
        // the schema after it needs a new pair of fields and a new index 22.
        internal__static_game_game_msginfo_C2S_SendCallFish_Msg__Descriptor = Descriptor.MessageTypes[21];
        internal__static_game_game_msginfo_C2S_SendCallFish_Msg__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.game.msginfo.C2S_SendCallFish_Msg, global::game.game.msginfo.C2S_SendCallFish_Msg.Builder>(internal__static_game_game_msginfo_C2S_SendCallFish_Msg__Descriptor,
                new string[] { "Id", });
        // Returning null tells the runtime there is no ExtensionRegistry to re-read the schema
        // with, matching RegisterAllExtensions below, which adds nothing.
        return null;
      };
      // Builds the FileDescriptor from the decoded bytes. The empty dependency array means the
      // schema is resolved without referring to types declared in any other descriptor, and the
      // assigner above is invoked once the build succeeds.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          }, assigner);
    }
    #endregion
    
    #region Extensions
    /// <summary>
    /// Adds nothing to the registry; calling it is harmless and lets callers register extensions
    /// for every schema the same way without special-casing this one.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
  }
}
#endregion Designer generated code
