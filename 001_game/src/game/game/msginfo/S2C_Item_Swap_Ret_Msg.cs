/*
 * Defines an immutable protobuf message that carries two 64-bit item values and two 32-bit
 * positions, together with a Builder that creates and edits it. Each static ParseFrom overload
 * makes a fresh Builder, merges the input into it and returns the result through BuildParsed. The
 * Builder shares one message object with the messages it hands out and copies it on the first
 * write (PrepareBuilder), so a built message does not change afterwards. WriteTo and
 * SerializedSize emit only fields whose has-flag is set, in field-number order, followed by any
 * unrecognised fields kept from parsing. The descriptor and field accessors live in
 * S2CContainerMsg, and the static constructor makes sure that class is loaded first.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace game.game.msginfo {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public sealed class S2C_Item_Swap_Ret_Msg : pb::GeneratedMessage<S2C_Item_Swap_Ret_Msg, S2C_Item_Swap_Ret_Msg.Builder> {
    private S2C_Item_Swap_Ret_Msg() { }
    /// <summary>
    /// Shared empty message that every new Builder starts from. All four has-flags are false, so
    /// IsInitialized is false for it, and MergeFrom skips it by reference comparison.
    /// </summary>
    private static readonly S2C_Item_Swap_Ret_Msg defaultInstance = new S2C_Item_Swap_Ret_Msg().MakeReadOnly();
    
    public static S2C_Item_Swap_Ret_Msg DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override S2C_Item_Swap_Ret_Msg DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override S2C_Item_Swap_Ret_Msg ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::game.game.msginfo.S2CContainerMsg.internal__static_game_game_msginfo_S2C_Item_Swap_Ret_Msg__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<S2C_Item_Swap_Ret_Msg, S2C_Item_Swap_Ret_Msg.Builder> InternalFieldAccessors {
      get { return global::game.game.msginfo.S2CContainerMsg.internal__static_game_game_msginfo_S2C_Item_Swap_Ret_Msg__FieldAccessorTable; }
    }
    
    /// <summary>
    /// Each tag is the field number shifted left three bits with varint wire type 0: field 1 gives
    /// 8, 2 gives 16, 3 gives 24 and 4 gives 32, matching _s2CItemSwapRetMsgFieldTags and the parse
    /// switch.
    /// </summary>
    public const int Item1FieldNumber = 1;
    /// <summary>
    /// The flag is kept apart from the value so that an explicit 0 can be told from an absent
    /// field; only flagged fields are serialized.
    /// </summary>
    private bool hasItem1;
    private long item1_;
    public bool HasItem1 {
      get { return hasItem1; }
    }
    public long Item1 {
      get { return item1_; }
    }
    
    public const int Item2FieldNumber = 2;
    private bool hasItem2;
    private long item2_;
    public bool HasItem2 {
      get { return hasItem2; }
    }
    public long Item2 {
      get { return item2_; }
    }
    
    public const int Pos1FieldNumber = 3;
    private bool hasPos1;
    private int pos1_;
    public bool HasPos1 {
      get { return hasPos1; }
    }
    public int Pos1 {
      get { return pos1_; }
    }
    
    public const int Pos2FieldNumber = 4;
    private bool hasPos2;
    private int pos2_;
    public bool HasPos2 {
      get { return hasPos2; }
    }
    public int Pos2 {
      get { return pos2_; }
    }
    
    /// <summary>
    /// All four fields are required, so a message that lacks any one of them reports false. The
    /// Builder's IsInitialized forwards here.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasItem1) return false;
        if (!hasItem2) return false;
        if (!hasPos1) return false;
        if (!hasPos2) return false;
        return true;
      }
    }
    /// <summary>
    /// The names are kept in ordinal sorted order because the parser looks them up with
    /// Array.BinarySearch, and index i here pairs with the tag at index i in the next array; both
    /// arrays must stay aligned if a field is added.
    /// </summary>
    static readonly string[] _s2CItemSwapRetMsgFieldNames = new string[] { "item1", "item2", "pos1", "pos2" };
    static readonly uint[] _s2CItemSwapRetMsgFieldTags = new uint[] { 8, 16, 24, 32 };
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here fills memoizedSerializedSize before any bytes are written.
      int size = SerializedSize;
      string[] field_names = _s2CItemSwapRetMsgFieldNames;
      if (hasItem1) {
        output.WriteInt64(1, field_names[0], Item1);
      }
      if (hasItem2) {
        output.WriteInt64(2, field_names[1], Item2);
      }
      if (hasPos1) {
        output.WriteInt32(3, field_names[2], Pos1);
      }
      if (hasPos2) {
        output.WriteInt32(4, field_names[3], Pos2);
      }
      // Fields the parser did not recognise are written back after the known ones, so they survive
      // a parse-and-write round trip.
      UnknownFields.WriteTo(output);
    }
    /// <summary>
    /// -1 means not yet computed. The cached value stays correct because a built message's fields
    /// no longer change; the Builder edits a fresh copy instead.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasItem1) {
          // Each entry is one tag byte plus the varint size of the value. For example, Item1 = 300
          // costs 1 + 2 = 3 bytes, and a negative Pos1 such as -1 is sign-extended to 10 varint
          // bytes, so it costs 11.
          size += pb::CodedOutputStream.ComputeInt64Size(1, Item1);
        }
        if (hasItem2) {
          size += pb::CodedOutputStream.ComputeInt64Size(2, Item2);
        }
        if (hasPos1) {
          size += pb::CodedOutputStream.ComputeInt32Size(3, Pos1);
        }
        if (hasPos2) {
          size += pb::CodedOutputStream.ComputeInt32Size(4, Pos2);
        }
        size += UnknownFields.SerializedSize;
        memoizedSerializedSize = size;
        return size;
      }
    }

    /// <summary>
    /// Every ParseFrom overload follows the same path: new Builder, MergeFrom of the input (with
    /// the registry when one is given), then BuildParsed.
    /// </summary>
    public static S2C_Item_Swap_Ret_Msg ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S2C_Item_Swap_Ret_Msg ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S2C_Item_Swap_Ret_Msg ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S2C_Item_Swap_Ret_Msg ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S2C_Item_Swap_Ret_Msg ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S2C_Item_Swap_Ret_Msg ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited form first reads a varint length prefix and then only that many bytes, so
    /// several messages can follow one another in one stream.
    /// </summary>
    public static S2C_Item_Swap_Ret_Msg ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static S2C_Item_Swap_Ret_Msg ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static S2C_Item_Swap_Ret_Msg ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S2C_Item_Swap_Ret_Msg ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// This returns the same object unchanged; read-only state is tracked by the Builder's
    /// resultIsReadOnly flag, not by the message.
    /// </summary>
    private S2C_Item_Swap_Ret_Msg MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder wraps this message without copying it; its first setter makes the copy.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(S2C_Item_Swap_Ret_Msg prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
    public sealed class Builder : pb::GeneratedBuilder<S2C_Item_Swap_Ret_Msg, Builder> {
      /// <summary>
      /// When true, result may be shared (the default instance, a prototype or an already built
      /// message) and must be copied before any field is written.
      /// </summary>
      private bool resultIsReadOnly;
      private S2C_Item_Swap_Ret_Msg result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(S2C_Item_Swap_Ret_Msg cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Copy-on-write: a new empty message replaces the shared one, and the old one's set fields
      /// and unknown fields are merged into it. The flag is cleared before MergeFrom because
      /// MergeFrom calls PrepareBuilder again, which would otherwise copy endlessly.
      /// </summary>
      private S2C_Item_Swap_Ret_Msg PrepareBuilder() {
        if (resultIsReadOnly) {
          S2C_Item_Swap_Ret_Msg original = result;
          result = new S2C_Item_Swap_Ret_Msg();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override S2C_Item_Swap_Ret_Msg MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// This resets to the shared default without allocating; the next setter makes the copy.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared by the clone as well, but an editable one is copied into a
      /// fresh Builder so the two builders never edit the same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::game.game.msginfo.S2C_Item_Swap_Ret_Msg.Descriptor; }
      }
      
      public override S2C_Item_Swap_Ret_Msg DefaultInstanceForType {
        get { return global::game.game.msginfo.S2C_Item_Swap_Ret_Msg.DefaultInstance; }
      }
      
      /// <summary>
      /// No IsInitialized check is made here. Marking result read-only means the next setter on
      /// this Builder copies first, so the returned message stays unchanged.
      /// </summary>
      public override S2C_Item_Swap_Ret_Msg BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type go to the base class's generic field-by-field merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is S2C_Item_Swap_Ret_Msg) {
          return MergeFrom((S2C_Item_Swap_Ret_Msg) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(S2C_Item_Swap_Ret_Msg other) {
        // Only fields that are set in other overwrite this Builder's values. For example, if this
        // Builder holds Pos1 = 3 and other has Pos1 unset and Pos2 = 5, the result has Pos1 = 3
        // and Pos2 = 5.
        if (other == global::game.game.msginfo.S2C_Item_Swap_Ret_Msg.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasItem1) {
          Item1 = other.Item1;
        }
        if (other.HasItem2) {
          Item2 = other.Item2;
        }
        if (other.HasPos1) {
          Pos1 = other.Pos1;
        }
        if (other.HasPos2) {
          Pos2 = other.Pos2;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Tags are read until ReadTag reports the end of input or an end-group tag is met.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Tag 0 with a name comes from input streams that report a field by its name; the name
          // is mapped to its numeric tag through the sorted name array, and names that are not
          // found are kept as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_s2CItemSwapRetMsgFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _s2CItemSwapRetMsgFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 with no name cannot be a valid field.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was embedded as a group, so parsing stops here
              // and leaves the rest of the stream to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // The unknown-field builder is created only when needed and is seeded with the
              // existing unknown fields so earlier ones are not lost.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
            // If a field appears more than once, each read overwrites the last, so the final
            // occurrence wins; the has-flag takes ReadInt64's return value.
            case 8: {
              result.hasItem1 = input.ReadInt64(ref result.item1_);
              break;
            }
            case 16: {
              result.hasItem2 = input.ReadInt64(ref result.item2_);
              break;
            }
            case 24: {
              result.hasPos1 = input.ReadInt32(ref result.pos1_);
              break;
            }
            case 32: {
              result.hasPos2 = input.ReadInt32(ref result.pos2_);
              break;
            }
          }
        }
        
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      public bool HasItem1 {
        get { return result.hasItem1; }
      }
      public long Item1 {
        get { return result.Item1; }
        set { SetItem1(value); }
      }
      /// <summary>
      /// Every setter calls PrepareBuilder before writing into result directly and returns this for
      /// chaining.
      /// </summary>
      public Builder SetItem1(long value) {
        PrepareBuilder();
        result.hasItem1 = true;
        result.item1_ = value;
        return this;
      }
      /// <summary>
      /// Clearing the flag keeps the field out of the output and makes IsInitialized false until it
      /// is set again.
      /// </summary>
      public Builder ClearItem1() {
        PrepareBuilder();
        result.hasItem1 = false;
        result.item1_ = 0L;
        return this;
      }
      
      public bool HasItem2 {
        get { return result.hasItem2; }
      }
      public long Item2 {
        get { return result.Item2; }
        set { SetItem2(value); }
      }
      public Builder SetItem2(long value) {
        PrepareBuilder();
        result.hasItem2 = true;
        result.item2_ = value;
        return this;
      }
      public Builder ClearItem2() {
        PrepareBuilder();
        result.hasItem2 = false;
        result.item2_ = 0L;
        return this;
      }
      
      public bool HasPos1 {
        get { return result.hasPos1; }
      }
      public int Pos1 {
        get { return result.Pos1; }
        set { SetPos1(value); }
      }
      public Builder SetPos1(int value) {
        PrepareBuilder();
        result.hasPos1 = true;
        result.pos1_ = value;
        return this;
      }
      public Builder ClearPos1() {
        PrepareBuilder();
        result.hasPos1 = false;
        result.pos1_ = 0;
        return this;
      }
      
      public bool HasPos2 {
        get { return result.hasPos2; }
      }
      public int Pos2 {
        get { return result.Pos2; }
        set { SetPos2(value); }
      }
      public Builder SetPos2(int value) {
        PrepareBuilder();
        result.hasPos2 = true;
        result.pos2_ = value;
        return this;
      }
      public Builder ClearPos2() {
        PrepareBuilder();
        result.hasPos2 = false;
        result.pos2_ = 0;
        return this;
      }
    }
    /// <summary>
    /// The discarded comparison only touches S2CContainerMsg.Descriptor, which forces that class's
    /// static initialisation before the descriptor and accessor table read by Descriptor and
    /// InternalFieldAccessors are needed.
    /// </summary>
    static S2C_Item_Swap_Ret_Msg() {
      object.ReferenceEquals(global::game.game.msginfo.S2CContainerMsg.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
