/*
 * Defines a message type with five numeric fields (Itemid, Uniqueid, Pos, Itemid1, Pos1), each of
 * which must be present, and a mutable Builder for it. Incoming data goes through the static
 * ParseFrom overloads into a new Builder, whose MergeFrom loop reads each tag into the builder's
 * result object; BuildParsed then returns that object as the message. WriteTo emits the fields in
 * field-number order, and SerializedSize computes the byte length once and caches it. A Builder
 * shares its result with its source message and copies it only on the first change, so later
 * setter calls do not alter a message already built.
 */
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;

namespace game.game.msginfo {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public sealed class S2C_AddEquip_Success_Msg : pb::GeneratedMessage<S2C_AddEquip_Success_Msg, S2C_AddEquip_Success_Msg.Builder> {
    private S2C_AddEquip_Success_Msg() { }
    /// <summary>
    /// Shared empty instance with no Has flags set. Builders start from it, and MergeFrom treats it
    /// as a no-op source by reference comparison.
    /// </summary>
    private static readonly S2C_AddEquip_Success_Msg defaultInstance = new S2C_AddEquip_Success_Msg().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order because the parse loop runs Array.BinarySearch over it. Each
    /// entry lines up by index with the tag in the next array, so "pos1" at index 3 maps to tag 40.
    /// </summary>
    private static readonly string[] _s2CAddEquipSuccessMsgFieldNames = new string[] { "itemid", "itemid1", "pos", "pos1", "uniqueid" };
    /// <summary>
    /// Each tag is the field number shifted left three bits, with wire type 0 (varint) in the low
    /// bits. For example, field 4 gives 4 &lt;&lt; 3 = 32.
    /// </summary>
    private static readonly uint[] _s2CAddEquipSuccessMsgFieldTags = new uint[] { 8, 32, 24, 40, 16 };
    public static S2C_AddEquip_Success_Msg DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override S2C_AddEquip_Success_Msg DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override S2C_AddEquip_Success_Msg ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::game.game.msginfo.S2CContainerMsg.internal__static_game_game_msginfo_S2C_AddEquip_Success_Msg__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<S2C_AddEquip_Success_Msg, S2C_AddEquip_Success_Msg.Builder> InternalFieldAccessors {
      get { return global::game.game.msginfo.S2CContainerMsg.internal__static_game_game_msginfo_S2C_AddEquip_Success_Msg__FieldAccessorTable; }
    }
    
    public const int ItemidFieldNumber = 1;
    /// <summary>
    /// Each field has a Has flag so that an explicit zero can be told apart from an absent field.
    /// Only fields whose flag is set are written, counted in the size, or copied by MergeFrom.
    /// </summary>
    private bool hasItemid;
    private long itemid_;
    public bool HasItemid {
      get { return hasItemid; }
    }
    public long Itemid {
      get { return itemid_; }
    }
    
    public const int UniqueidFieldNumber = 2;
    private bool hasUniqueid;
    private long uniqueid_;
    public bool HasUniqueid {
      get { return hasUniqueid; }
    }
    public long Uniqueid {
      get { return uniqueid_; }
    }
    
    public const int PosFieldNumber = 3;
    private bool hasPos;
    private int pos_;
    public bool HasPos {
      get { return hasPos; }
    }
    public int Pos {
      get { return pos_; }
    }
    
    public const int Itemid1FieldNumber = 4;
    private bool hasItemid1;
    private long itemid1_;
    public bool HasItemid1 {
      get { return hasItemid1; }
    }
    public long Itemid1 {
      get { return itemid1_; }
    }
    
    public const int Pos1FieldNumber = 5;
    private bool hasPos1;
    private int pos1_;
    public bool HasPos1 {
      get { return hasPos1; }
    }
    public int Pos1 {
      get { return pos1_; }
    }
    
    /// <summary>
    /// All five fields are checked, so clearing any one of them makes the message incomplete. The
    /// builder's IsInitialized forwards to this.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasItemid) return false;
        if (!hasUniqueid) return false;
        if (!hasPos) return false;
        if (!hasItemid1) return false;
        if (!hasPos1) return false;
        return true;
      }
    }
    
    /// <summary>
    /// The names array is sorted alphabetically, not by field number, so the index passed for each
    /// field differs from its number. For example, Uniqueid, field 2, uses field_names[4].
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _s2CAddEquipSuccessMsgFieldNames;
      if (hasItemid) {
        output.WriteInt64(1, field_names[0], Itemid);
      }
      if (hasUniqueid) {
        output.WriteInt64(2, field_names[4], Uniqueid);
      }
      if (hasPos) {
        output.WriteInt32(3, field_names[2], Pos);
      }
      if (hasItemid1) {
        output.WriteInt64(4, field_names[1], Itemid1);
      }
      if (hasPos1) {
        output.WriteInt32(5, field_names[3], Pos1);
      }
      // Fields this type does not recognise were kept during parsing and are written back after
      // the known ones, so they survive a parse-and-write round trip.
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet. Any real size is zero or more, so the sentinel
    /// cannot be mistaken for a cached value.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasItemid) {
          size += pb::CodedOutputStream.ComputeInt64Size(1, Itemid);
        }
        if (hasUniqueid) {
          size += pb::CodedOutputStream.ComputeInt64Size(2, Uniqueid);
        }
        if (hasPos) {
          size += pb::CodedOutputStream.ComputeInt32Size(3, Pos);
        }
        if (hasItemid1) {
          size += pb::CodedOutputStream.ComputeInt64Size(4, Itemid1);
        }
        if (hasPos1) {
          size += pb::CodedOutputStream.ComputeInt32Size(5, Pos1);
        }
        // The result is cached after the first call and never recomputed. That is why it is first
        // computed by WriteTo and other callers on a message that has already been built.
        size += UnknownFields.SerializedSize;
        memoizedSerializedSize = size;
        return size;
      }
    }
    /// <summary>
    /// Every parse overload creates a fresh builder, merges the input into it and finishes with
    /// BuildParsed. BuildParsed checks IsInitialized, so input lacking any of the five fields fails
    /// instead of producing a partial message.
    /// </summary>
    public static S2C_AddEquip_Success_Msg ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static S2C_AddEquip_Success_Msg ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static S2C_AddEquip_Success_Msg ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static S2C_AddEquip_Success_Msg ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static S2C_AddEquip_Success_Msg ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static S2C_AddEquip_Success_Msg ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// The delimited form reads a length prefix first and stops after that many bytes. This allows
    /// several messages to be read one after another from the same stream.
    /// </summary>
    public static S2C_AddEquip_Success_Msg ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static S2C_AddEquip_Success_Msg ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static S2C_AddEquip_Success_Msg ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static S2C_AddEquip_Success_Msg ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance without changing it. Whether a message may still be changed is
    /// tracked only by the Builder's resultIsReadOnly flag.
    /// </summary>
    private S2C_AddEquip_Success_Msg MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The new builder shares the prototype instead of copying it. A copy is made only when a
    /// setter or merge first calls PrepareBuilder.
    /// </summary>
    public static Builder CreateBuilder(S2C_AddEquip_Success_Msg prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
    public sealed class Builder : pb::GeneratedBuilder<S2C_AddEquip_Success_Msg, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// True while result is shared with a default instance, a prototype or a message already
      /// handed out. While it is true, result must not be written to directly.
      /// </summary>
      private bool resultIsReadOnly;
      private S2C_AddEquip_Success_Msg result;
      
      public Builder() {
        result = S2C_AddEquip_Success_Msg.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(S2C_AddEquip_Success_Msg cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step that every change goes through. The nested MergeFrom(original) does not
      /// loop, because resultIsReadOnly is already false by the time it calls PrepareBuilder again.
      /// If original is the default instance, it returns at once, leaving a fresh empty message.
      /// </summary>
      private S2C_AddEquip_Success_Msg PrepareBuilder() {
        if (resultIsReadOnly) {
          S2C_AddEquip_Success_Msg original = result;
          result = new S2C_AddEquip_Success_Msg();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override S2C_AddEquip_Success_Msg MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instead of resetting fields in place. This leaves any
      /// message already returned by Build unchanged, and no allocation happens until the next
      /// change.
      /// </summary>
      public override Builder Clear() {
        result = S2C_AddEquip_Success_Msg.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders, because each copies before writing. A
      /// result that can still change is copied at once, so the two builders do not share it.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::game.game.msginfo.S2C_AddEquip_Success_Msg.Descriptor; }
      }
      
      public override S2C_AddEquip_Success_Msg DefaultInstanceForType {
        get { return global::game.game.msginfo.S2C_AddEquip_Success_Msg.DefaultInstance; }
      }
      
      /// <summary>
      /// Marking result read-only before returning it makes any later setter on this builder copy
      /// first. The returned message therefore keeps the values it had at build time.
      /// </summary>
      public override S2C_AddEquip_Success_Msg BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is S2C_AddEquip_Success_Msg) {
          return MergeFrom((S2C_AddEquip_Success_Msg) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields set in other overwrite this builder's values; fields unset in other are left
      /// alone. For example, a builder holding Pos = 3 merged with a message holding only Itemid =
      /// 7 ends with Pos 3 and Itemid 7. Unknown fields are merged as well.
      /// </summary>
      public override Builder MergeFrom(S2C_AddEquip_Success_Msg other) {
        if (other == global::game.game.msginfo.S2C_AddEquip_Success_Msg.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasItemid) {
          Itemid = other.Itemid;
        }
        if (other.HasUniqueid) {
          Uniqueid = other.Uniqueid;
        }
        if (other.HasPos) {
          Pos = other.Pos;
        }
        if (other.HasItemid1) {
          Itemid1 = other.Itemid1;
        }
        if (other.HasPos1) {
          Pos1 = other.Pos1;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag is reached. Values are written
      /// directly into result and its Has flags, which is only allowed after the PrepareBuilder
      /// call that opens the method.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        // Created only when the first unknown field appears, starting from the fields already
        // held, so the common case with no unknown fields allocates nothing.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the input identifies fields by name. The name is looked
          // up in the sorted names array and replaced by the matching numeric tag, so both forms
          // reach the same switch cases.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_s2CAddEquipSuccessMsgFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _s2CAddEquipSuccessMsgFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // An unmatched name is stored as an unknown field instead of failing. The loop then
              // continues without going into the switch.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Zero is never a valid field tag, and no name was found to map it, so parsing stops
              // with an error.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Reaching the end marker of an enclosing group ends this message. Unknown fields
              // gathered so far are saved before returning, because the code after the loop is
              // skipped.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The read method returns whether a value was read, and that result becomes the Has
              // flag. The value itself is written through the ref argument.
              result.hasItemid = input.ReadInt64(ref result.itemid_);
              break;
            }
            case 16: {
              result.hasUniqueid = input.ReadInt64(ref result.uniqueid_);
              break;
            }
            case 24: {
              result.hasPos = input.ReadInt32(ref result.pos_);
              break;
            }
            case 32: {
              result.hasItemid1 = input.ReadInt64(ref result.itemid1_);
              break;
            }
            case 40: {
              result.hasPos1 = input.ReadInt32(ref result.pos1_);
              break;
            }
          }
        }
        
        // Known fields have already been stored in result. Only the unknown set needs to be built
        // and attached once the input is used up.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      public bool HasItemid {
        get { return result.hasItemid; }
      }
      public long Itemid {
        get { return result.Itemid; }
        set { SetItemid(value); }
      }
      /// <summary>
      /// Setters go through PrepareBuilder first, so a result shared with a built message or a
      /// prototype is copied before the flag and value are written.
      /// </summary>
      public Builder SetItemid(long value) {
        PrepareBuilder();
        result.hasItemid = true;
        result.itemid_ = value;
        return this;
      }
      /// <summary>
      /// Clearing a field removes its Has flag, so IsInitialized becomes false and building through
      /// BuildParsed fails until the field is set again.
      /// </summary>
      public Builder ClearItemid() {
        PrepareBuilder();
        result.hasItemid = false;
        result.itemid_ = 0L;
        return this;
      }
      
      public bool HasUniqueid {
        get { return result.hasUniqueid; }
      }
      public long Uniqueid {
        get { return result.Uniqueid; }
        set { SetUniqueid(value); }
      }
      public Builder SetUniqueid(long value) {
        PrepareBuilder();
        result.hasUniqueid = true;
        result.uniqueid_ = value;
        return this;
      }
      public Builder ClearUniqueid() {
        PrepareBuilder();
        result.hasUniqueid = false;
        result.uniqueid_ = 0L;
        return this;
      }
      
      public bool HasPos {
        get { return result.hasPos; }
      }
      public int Pos {
        get { return result.Pos; }
        set { SetPos(value); }
      }
      public Builder SetPos(int value) {
        PrepareBuilder();
        result.hasPos = true;
        result.pos_ = value;
        return this;
      }
      public Builder ClearPos() {
        PrepareBuilder();
        result.hasPos = false;
        result.pos_ = 0;
        return this;
      }
      
      public bool HasItemid1 {
        get { return result.hasItemid1; }
      }
      public long Itemid1 {
        get { return result.Itemid1; }
        set { SetItemid1(value); }
      }
      public Builder SetItemid1(long value) {
        PrepareBuilder();
        result.hasItemid1 = true;
        result.itemid1_ = value;
        return this;
      }
      public Builder ClearItemid1() {
        PrepareBuilder();
        result.hasItemid1 = false;
        result.itemid1_ = 0L;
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
    }
    /// <summary>
    /// Reading S2CContainerMsg.Descriptor makes that class run its static setup before this type is
    /// used. The descriptor and accessor table that Descriptor and InternalFieldAccessors return
    /// are held there. The comparison result itself is discarded.
    /// </summary>
    static S2C_AddEquip_Success_Msg() {
      object.ReferenceEquals(global::game.game.msginfo.S2CContainerMsg.Descriptor, null);
    }
  }
  
}
