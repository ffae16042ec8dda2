/*
 * Defines a protocol buffer message with two required int32 fields, index and timeperoid, as an
 * immutable class paired with a mutable Builder. Parsing always runs through a fresh Builder: the
 * static ParseFrom overloads call CreateBuilder, then MergeFrom reads tags into the builder's
 * result, then BuildParsed hands it back. The Builder shares its result instance copy-on-write: it
 * only copies in PrepareBuilder before the first change, and BuildPartial marks it shared again.
 * Serialization writes only the fields whose has-flags are set, then any unknown fields kept from
 * parsing, and caches the computed byte size.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace game.game.msginfo {

  #region Messages

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public sealed class S2C_Player_MonsterInfo_Msg : pb::GeneratedMessage<S2C_Player_MonsterInfo_Msg, S2C_Player_MonsterInfo_Msg.Builder> {
    private S2C_Player_MonsterInfo_Msg() { }
    /// <summary>
    /// Shared empty instance; new builders start from it and MergeFrom returns early when handed
    /// it.
    /// </summary>
    private static readonly S2C_Player_MonsterInfo_Msg defaultInstance = new S2C_Player_MonsterInfo_Msg().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sorted order because MergeFrom binary-searches it, and each position must
    /// match the tag at the same position in the next array.
    /// </summary>
    private static readonly string[] _s2CPlayerMonsterInfoMsgFieldNames = new string[] { "index", "timeperoid" };
    /// <summary>
    /// Each tag is field number shifted left three bits plus wire type 0 (varint): field 1 gives 8,
    /// field 2 gives 16.
    /// </summary>
    private static readonly uint[] _s2CPlayerMonsterInfoMsgFieldTags = new uint[] { 8, 16 };

    public static S2C_Player_MonsterInfo_Msg DefaultInstance {
      get { return defaultInstance; }
    }

    public override S2C_Player_MonsterInfo_Msg DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override S2C_Player_MonsterInfo_Msg ThisMessage {
      get { return this; }
    }

    public static pbd::MessageDescriptor Descriptor {
      get { return global::game.game.msginfo.S2CPlayerMsg.internal__static_game_game_msginfo_S2C_Player_MonsterInfo_Msg__Descriptor; }
    }

    protected override pb::FieldAccess.FieldAccessorTable<S2C_Player_MonsterInfo_Msg, S2C_Player_MonsterInfo_Msg.Builder> InternalFieldAccessors {
      get { return global::game.game.msginfo.S2CPlayerMsg.internal__static_game_game_msginfo_S2C_Player_MonsterInfo_Msg__FieldAccessorTable; }
    }

    public const int IndexFieldNumber = 1;
    /// <summary>
    /// Separates an unset field from one explicitly set to 0, since index_ alone cannot tell them
    /// apart.
    /// </summary>
    private bool hasIndex;
    private int index_;
    public bool HasIndex {
      get { return hasIndex; }
    }
    public int Index {
      get {
        return index_;
      }
    }

    public const int TimeperoidFieldNumber = 2;
    private bool hasTimeperoid;
    private int timeperoid_;
    public bool HasTimeperoid {
      get { return hasTimeperoid; }
    }
    public int Timeperoid {
      get {
        return timeperoid_;
      }
    }

    /// <summary>
    /// Both fields are required, so a message missing either one reports itself incomplete.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasIndex) return false;
        if (!hasTimeperoid) return false;
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _s2CPlayerMonsterInfoMsgFieldNames;
      if (hasIndex) {
        // Fields whose flag is false are left out of the output entirely rather than written as 0.
        output.WriteInt32(1, field_names[0], Index);
      }
      if (hasTimeperoid) {
        output.WriteInt32(2, field_names[1], Timeperoid);
      }
      UnknownFields.WriteTo(output);
    }

    /// <summary>
    /// A value of -1 means not yet computed; after the first read the getter returns the cached
    /// value without recounting.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (hasIndex) {
          // For example, Index 5 costs one tag byte plus one varint byte, and Timeperoid 300 costs
          // one plus two, so the total is 5; a negative int32 is sign-extended to ten varint
          // bytes, so it costs 11.
          size += pb::CodedOutputStream.ComputeInt32Size(1, Index);
        }
        if (hasTimeperoid) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, Timeperoid);
        }
        size += UnknownFields.SerializedSize;
        memoizedSerializedSize = size;
        return size;
      }
    }

    /// <summary>
    /// Each overload starts a new builder, merges the input into it and finishes with BuildParsed,
    /// so calls share no state.
    /// </summary>
    public static S2C_Player_MonsterInfo_Msg ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static S2C_Player_MonsterInfo_Msg ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static S2C_Player_MonsterInfo_Msg ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static S2C_Player_MonsterInfo_Msg ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static S2C_Player_MonsterInfo_Msg ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static S2C_Player_MonsterInfo_Msg ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first, then exactly that many bytes as one message, which lets
    /// several messages sit back to back in one stream.
    /// </summary>
    public static S2C_Player_MonsterInfo_Msg ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static S2C_Player_MonsterInfo_Msg ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static S2C_Player_MonsterInfo_Msg ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static S2C_Player_MonsterInfo_Msg ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }

    /// <summary>
    /// Returns the instance unchanged; messages stay immutable only because the Builder's read-only
    /// flag forces a copy before any write.
    /// </summary>
    private S2C_Player_MonsterInfo_Msg MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance until its first change, so no copy is made unless a
    /// field is set.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(S2C_Player_MonsterInfo_Msg prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
    public sealed class Builder : pb::GeneratedBuilder<S2C_Player_MonsterInfo_Msg, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        // Points at the default instance and marks it shared, so no allocation happens until a
        // setter or merge runs.
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(S2C_Player_MonsterInfo_Msg cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      private bool resultIsReadOnly;
      private S2C_Player_MonsterInfo_Msg result;

      /// <summary>
      /// Copy-on-write step: it swaps a shared result for a fresh instance and copies the old
      /// fields in. Clearing the flag before MergeFrom stops that call from copying again, and when
      /// the old result is the default instance the merge returns at once, leaving the fresh
      /// instance empty.
      /// </summary>
      private S2C_Player_MonsterInfo_Msg PrepareBuilder() {
        if (resultIsReadOnly) {
          S2C_Player_MonsterInfo_Msg original = result;
          result = new S2C_Player_MonsterInfo_Msg();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override S2C_Player_MonsterInfo_Msg MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Drops back to the shared default instance instead of zeroing fields in place, so any
      /// message built earlier is left untouched.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A shared result can be handed to the clone as is. A private one is copied into a new
      /// builder so the two builders never write to the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::game.game.msginfo.S2C_Player_MonsterInfo_Msg.Descriptor; }
      }

      public override S2C_Player_MonsterInfo_Msg DefaultInstanceForType {
        get { return global::game.game.msginfo.S2C_Player_MonsterInfo_Msg.DefaultInstance; }
      }

      /// <summary>
      /// Returns the result without checking required fields and marks it shared, so later setters
      /// copy first and the returned message does not change.
      /// </summary>
      public override S2C_Player_MonsterInfo_Msg BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessage other) {
        if (other is S2C_Player_MonsterInfo_Msg) {
          return MergeFrom((S2C_Player_MonsterInfo_Msg) other);
        } else {
          // Messages of any other type are merged by the base class.
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(S2C_Player_MonsterInfo_Msg other) {
        if (other == global::game.game.msginfo.S2C_Player_MonsterInfo_Msg.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields present in the source overwrite the builder; absent ones keep their current
        // values.
        if (other.HasIndex) {
          Index = other.Index;
        }
        if (other.HasTimeperoid) {
          Timeperoid = other.Timeperoid;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        // Created only when the first unrecognised field appears, seeded with the unknown fields
        // already held.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string fieldName;
        while (input.ReadTag(out tag, out fieldName)) {
          // A zero tag with a name means the input identified the field by name. The name is
          // mapped to its tag through the sorted table, so "timeperoid" finds ordinal 1 and
          // becomes tag 16; unmatched names are kept as unknown fields.
          if (tag == 0 && fieldName != null) {
            int ordinal = global::System.Array.BinarySearch(_s2CPlayerMonsterInfoMsgFieldNames, fieldName, global::System.StringComparer.Ordinal);
            if (ordinal >= 0) {
              tag = _s2CPlayerMonsterInfoMsgFieldTags[ordinal];
            } else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, fieldName);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name cannot belong to any field.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group, so collected
              // unknown fields are saved before returning early.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, fieldName);
              break;
            }
            case 8: {
              // ReadInt32 returns whether a value was read, and that result becomes the presence
              // flag.
              result.hasIndex = input.ReadInt32(ref result.index_);
              break;
            }
            case 16: {
              result.hasTimeperoid = input.ReadInt32(ref result.timeperoid_);
              break;
            }
          }
        }

        // Reached at end of input; the unknown fields are stored only if any were seen, so the
        // existing set is otherwise kept.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }

      public bool HasIndex {
        get { return result.hasIndex; }
      }
      public int Index {
        get { return result.Index; }
        set { SetIndex(value); }
      }
      public Builder SetIndex(int value) {
        // Called before writing so a message already returned by BuildPartial or shared with
        // another builder is never altered.
        PrepareBuilder();
        result.hasIndex = true;
        result.index_ = value;
        return this;
      }
      public Builder ClearIndex() {
        PrepareBuilder();
        result.hasIndex = false;
        // Resets both the flag and the value, so the field is written nowhere and reads back as 0.
        result.index_ = 0;
        return this;
      }

      public bool HasTimeperoid {
        get { return result.hasTimeperoid; }
      }
      public int Timeperoid {
        get { return result.Timeperoid; }
        set { SetTimeperoid(value); }
      }
      public Builder SetTimeperoid(int value) {
        PrepareBuilder();
        result.hasTimeperoid = true;
        result.timeperoid_ = value;
        return this;
      }
      public Builder ClearTimeperoid() {
        PrepareBuilder();
        result.hasTimeperoid = false;
        result.timeperoid_ = 0;
        return this;
      }
    }

    /// <summary>
    /// Reading S2CPlayerMsg.Descriptor forces that class's static setup to run before this type is
    /// used, since Descriptor and InternalFieldAccessors read fields it initializes.
    /// </summary>
    static S2C_Player_MonsterInfo_Msg() {
      object.ReferenceEquals(global::game.game.msginfo.S2CPlayerMsg.Descriptor, null);
    }
  }

  #endregion

}

#endregion Designer generated code
