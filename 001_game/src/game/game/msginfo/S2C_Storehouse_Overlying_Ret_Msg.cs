/*
 * A protocol buffer message carrying two item id and count pairs, split into an immutable message
 * and a mutable Builder that share one instance copy-on-write. Parsing runs through a fresh
 * Builder's MergeFrom, which reads wire tags into the fields and keeps unrecognised data as
 * unknown fields. The Builder then hands back its instance and marks it read-only. Any later
 * setter first copies that instance through PrepareBuilder, so a message already returned is not
 * changed. IsInitialized needs all four fields, and the wire size is cached on first request.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace game.game.msginfo {
  #region Messages

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public sealed class S2C_Storehouse_Overlying_Ret_Msg : pb::GeneratedMessage<S2C_Storehouse_Overlying_Ret_Msg, S2C_Storehouse_Overlying_Ret_Msg.Builder> {
    private S2C_Storehouse_Overlying_Ret_Msg() { }
    /// <summary>
    /// Shared empty instance with every has flag false. New and cleared Builders point at it, and
    /// MergeFrom skips it by reference comparison.
    /// </summary>
    private static readonly S2C_Storehouse_Overlying_Ret_Msg defaultInstance = new S2C_Storehouse_Overlying_Ret_Msg().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order because the parser looks names up with Array.BinarySearch. The
    /// tags array is parallel to it, each tag being field number shifted left three bits with wire
    /// type 0 (varint): count is 2&lt;&lt;3 = 16, itemid is 1&lt;&lt;3 = 8.
    /// </summary>
    private static readonly string[] _s2CStorehouseOverlyingRetMsgFieldNames = new string[] { "count", "count1", "itemid", "itemid1" };
    private static readonly uint[] _s2CStorehouseOverlyingRetMsgFieldTags = new uint[] { 16, 32, 8, 24 };
    public static S2C_Storehouse_Overlying_Ret_Msg DefaultInstance {
      get { return defaultInstance; }
    }

    public override S2C_Storehouse_Overlying_Ret_Msg DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override S2C_Storehouse_Overlying_Ret_Msg ThisMessage {
      get { return this; }
    }

    public static pbd::MessageDescriptor Descriptor {
      // The descriptor and accessor table live on S2CContainerMsg, whose type initialisation the
      // static constructor at the end of this class forces.
      get { return global::game.game.msginfo.S2CContainerMsg.internal__static_game_game_msginfo_S2C_Storehouse_Overlying_Ret_Msg__Descriptor; }
    }

    protected override pb::FieldAccess.FieldAccessorTable<S2C_Storehouse_Overlying_Ret_Msg, S2C_Storehouse_Overlying_Ret_Msg.Builder> InternalFieldAccessors {
      get { return global::game.game.msginfo.S2CContainerMsg.internal__static_game_game_msginfo_S2C_Storehouse_Overlying_Ret_Msg__FieldAccessorTable; }
    }

    /// <summary>
    /// Each field is a value plus a has flag, so an explicitly sent 0 is distinguishable from an
    /// absent field.
    /// </summary>
    public const int ItemidFieldNumber = 1;
    private bool hasItemid;
    private long itemid_;
    public bool HasItemid {
      get { return hasItemid; }
    }
    public long Itemid {
      get { return itemid_; }
    }

    public const int CountFieldNumber = 2;
    private bool hasCount;
    private int count_;
    public bool HasCount {
      get { return hasCount; }
    }
    public int Count {
      get { return count_; }
    }

    public const int Itemid1FieldNumber = 3;
    private bool hasItemid1;
    private long itemid1_;
    public bool HasItemid1 {
      get { return hasItemid1; }
    }
    public long Itemid1 {
      get { return itemid1_; }
    }

    public const int Count1FieldNumber = 4;
    private bool hasCount1;
    private int count1_;
    public bool HasCount1 {
      get { return hasCount1; }
    }
    public int Count1 {
      get { return count1_; }
    }

    /// <summary>
    /// All four fields are required. A field set to 0 still counts, while a field removed by a
    /// Clear method makes this false.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasItemid) return false;
        if (!hasCount) return false;
        if (!hasItemid1) return false;
        if (!hasCount1) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in field-number order. The field_names indexes point into the sorted name
    /// array, so Itemid uses index 2 and Count uses index 0. Unknown fields go last, so data read
    /// but not understood is written back out.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _s2CStorehouseOverlyingRetMsgFieldNames;
      if (hasItemid) {
        output.WriteInt64(1, field_names[2], Itemid);
      }
      if (hasCount) {
        output.WriteInt32(2, field_names[0], Count);
      }
      if (hasItemid1) {
        output.WriteInt64(3, field_names[3], Itemid1);
      }
      if (hasCount1) {
        output.WriteInt32(4, field_names[1], Count1);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 means not yet computed; once set, the size is reused. This relies on a built message not
    /// changing, which the Builder ensures by copying before any write.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasItemid) {
          // Each entry is one tag byte plus the varint value: Itemid 300 costs 1 + 2 = 3 bytes. A
          // negative Count is sign-extended to 10 varint bytes, so Count -1 costs 11.
          size += pb::CodedOutputStream.ComputeInt64Size(1, Itemid);
        }
        if (hasCount) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, Count);
        }
        if (hasItemid1) {
          size += pb::CodedOutputStream.ComputeInt64Size(3, Itemid1);
        }
        if (hasCount1) {
          size += pb::CodedOutputStream.ComputeInt32Size(4, Count1);
        }
        size += UnknownFields.SerializedSize;
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Every ParseFrom and ParseDelimitedFrom overload builds a new Builder, merges the input into
    /// it and finishes with BuildParsed. The delimited forms first read a varint length prefix so
    /// several messages can share one stream.
    /// </summary>
    public static S2C_Storehouse_Overlying_Ret_Msg ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static S2C_Storehouse_Overlying_Ret_Msg ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static S2C_Storehouse_Overlying_Ret_Msg ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static S2C_Storehouse_Overlying_Ret_Msg ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static S2C_Storehouse_Overlying_Ret_Msg ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static S2C_Storehouse_Overlying_Ret_Msg ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static S2C_Storehouse_Overlying_Ret_Msg ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static S2C_Storehouse_Overlying_Ret_Msg ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static S2C_Storehouse_Overlying_Ret_Msg ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static S2C_Storehouse_Overlying_Ret_Msg ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the same object unchanged; read-only state is tracked only by the Builder's
    /// resultIsReadOnly flag.
    /// </summary>
    private S2C_Storehouse_Overlying_Ret_Msg MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// Hands this instance to the Builder without copying; the first setter call makes the copy.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(S2C_Storehouse_Overlying_Ret_Msg prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
    public sealed class Builder : pb::GeneratedBuilder<S2C_Storehouse_Overlying_Ret_Msg, Builder> {
      /// <summary>
      /// True while result may be shared with callers or be DefaultInstance, meaning it must be
      /// copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private S2C_Storehouse_Overlying_Ret_Msg result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = S2C_Storehouse_Overlying_Ret_Msg.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(S2C_Storehouse_Overlying_Ret_Msg cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write step called by every mutator. The flag is cleared before
      /// MergeFrom(original), so the PrepareBuilder call inside that MergeFrom sees a private
      /// instance and does not copy again. When original is DefaultInstance, MergeFrom returns at
      /// once and the new instance stays empty.
      /// </summary>
      private S2C_Storehouse_Overlying_Ret_Msg PrepareBuilder() {
        if (resultIsReadOnly) {
          S2C_Storehouse_Overlying_Ret_Msg original = result;
          result = new S2C_Storehouse_Overlying_Ret_Msg();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override S2C_Storehouse_Overlying_Ret_Msg MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Resets by pointing back at the shared empty instance instead of clearing fields one by
      /// one.
      /// </summary>
      public override Builder Clear() {
        result = S2C_Storehouse_Overlying_Ret_Msg.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      
      /// <summary>
      /// A read-only result can be shared by both builders. A private one is copied field by field
      /// so the two builders never write to the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::game.game.msginfo.S2C_Storehouse_Overlying_Ret_Msg.Descriptor; }
      }
      
      public override S2C_Storehouse_Overlying_Ret_Msg DefaultInstanceForType {
        get { return global::game.game.msginfo.S2C_Storehouse_Overlying_Ret_Msg.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized. Setting the flag makes the next setter copy, leaving the
      /// returned message as it is.
      /// </summary>
      public override S2C_Storehouse_Overlying_Ret_Msg BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Other message types go to the base class's descriptor-driven merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is S2C_Storehouse_Overlying_Ret_Msg) {
          return MergeFrom((S2C_Storehouse_Overlying_Ret_Msg) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields present in other overwrite this builder; absent ones keep their values. If
      /// this has Count 5 and other has only Itemid1 7, the result has Count 5 and Itemid1 7.
      /// Unknown fields from both are combined.
      /// </summary>
      public override Builder MergeFrom(S2C_Storehouse_Overlying_Ret_Msg other) {
        if (other == global::game.game.msginfo.S2C_Storehouse_Overlying_Ret_Msg.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasItemid) {
          Itemid = other.Itemid;
        }
        if (other.HasCount) {
          Count = other.Count;
        }
        if (other.HasItemid1) {
          Itemid1 = other.Itemid1;
        }
        if (other.HasCount1) {
          Count1 = other.Count1;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream ends or an end-group tag appears. A field that occurs more
      /// than once keeps its last value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Inputs that identify fields by name report tag 0 with a name. A known name is
          // translated to its binary tag through the parallel arrays; an unknown name is stored as
          // an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_s2CStorehouseOverlyingRetMsgFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _s2CStorehouseOverlyingRetMsgFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 without a name is not a valid field and aborts the parse.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message when it is nested as a group, so parsing
              // stops here and returns to the enclosing reader.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // Unknown tags are kept rather than dropped. The builder is created only when first
              // needed and is seeded with the unknown fields already held.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
            // Field 1 as a varint. The has flag takes ReadInt64's return value, so it is set only
            // when a value was actually read.
            case 8: {
              result.hasItemid = input.ReadInt64(ref result.itemid_);
              break;
            }
            case 16: {
              result.hasCount = input.ReadInt32(ref result.count_);
              break;
            }
            case 24: {
              result.hasItemid1 = input.ReadInt64(ref result.itemid1_);
              break;
            }
            case 32: {
              result.hasCount1 = input.ReadInt32(ref result.count1_);
              break;
            }
          }
        }
        
        // Commits the collected unknown fields, reached when the input ends without an end-group
        // tag.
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
      /// PrepareBuilder runs first, so a message already returned by BuildPartial keeps its old
      /// value.
      /// </summary>
      public Builder SetItemid(long value) {
        PrepareBuilder();
        result.hasItemid = true;
        result.itemid_ = value;
        return this;
      }
      /// <summary>
      /// Clears the flag as well as the value, so the field is no longer written and IsInitialized
      /// turns false.
      /// </summary>
      public Builder ClearItemid() {
        PrepareBuilder();
        result.hasItemid = false;
        result.itemid_ = 0L;
        return this;
      }
      
      public bool HasCount {
        get { return result.hasCount; }
      }
      public int Count {
        get { return result.Count; }
        set { SetCount(value); }
      }
      /// <summary>
      /// Count is an int32 field; a negative value is still accepted and costs 10 varint bytes on
      /// the wire.
      /// </summary>
      public Builder SetCount(int value) {
        PrepareBuilder();
        result.hasCount = true;
        result.count_ = value;
        return this;
      }
      public Builder ClearCount() {
        PrepareBuilder();
        result.hasCount = false;
        result.count_ = 0;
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
      
      public bool HasCount1 {
        get { return result.hasCount1; }
      }
      public int Count1 {
        get { return result.Count1; }
        set { SetCount1(value); }
      }
      /// <summary>
      /// Same copy-then-write pattern as the other setters, for field 4 (tag 32).
      /// </summary>
      public Builder SetCount1(int value) {
        PrepareBuilder();
        result.hasCount1 = true;
        result.count1_ = value;
        return this;
      }
      public Builder ClearCount1() {
        PrepareBuilder();
        result.hasCount1 = false;
        result.count1_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reading S2CContainerMsg.Descriptor runs that class's static initialisation before this
    /// type's descriptor members are used. The comparison result is discarded.
    /// </summary>
    static S2C_Storehouse_Overlying_Ret_Msg() {
      object.ReferenceEquals(global::game.game.msginfo.S2CContainerMsg.Descriptor, null);
    }
  }
  
  #endregion
  
}
