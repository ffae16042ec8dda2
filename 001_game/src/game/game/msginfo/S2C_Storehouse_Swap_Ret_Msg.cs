/*
 * Defines an immutable protocol-buffers message holding two 64-bit values (item1, item2) and two
 * 32-bit values (pos1, pos2), all four required, plus its mutable Builder. Senders fill a Builder
 * through the setters or MergeFrom and call Build, then WriteTo serializes each present field.
 * Receivers call a ParseFrom overload, which creates a Builder, streams tags into it and finishes
 * with BuildParsed. The Builder shares its message instance until the first change and copies it
 * then, so built messages and the default instance are never altered. The descriptor and accessor
 * table come from S2CContainerMsg, which the static constructor initializes.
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
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
    public sealed class S2C_Storehouse_Swap_Ret_Msg : pb::GeneratedMessage<S2C_Storehouse_Swap_Ret_Msg, S2C_Storehouse_Swap_Ret_Msg.Builder> {
      private S2C_Storehouse_Swap_Ret_Msg() { }
      /// <summary>
      /// Shared empty instance with every has-flag false; Builders start from it and MergeFrom
      /// treats it as a no-op source.
      /// </summary>
      private static readonly S2C_Storehouse_Swap_Ret_Msg defaultInstance = new S2C_Storehouse_Swap_Ret_Msg().MakeReadOnly();
      /// <summary>
      /// Kept in ordinal order so the binary search in MergeFrom can find a field by name, and
      /// index-aligned with the tag array below.
      /// </summary>
      private static readonly string[] _s2CStorehouseSwapRetMsgFieldNames = new string[] { "item1", "item2", "pos1", "pos2" };
      /// <summary>
      /// Each tag is the field number shifted left three bits with varint wire type 0, e.g. field 3
      /// gives 3 &lt;&lt; 3 = 24; these are the values the parse switch matches.
      /// </summary>
      private static readonly uint[] _s2CStorehouseSwapRetMsgFieldTags = new uint[] { 8, 16, 24, 32 };

      public static S2C_Storehouse_Swap_Ret_Msg DefaultInstance {
        get { return defaultInstance; }
      }
      
      public override S2C_Storehouse_Swap_Ret_Msg DefaultInstanceForType {
        get { return DefaultInstance; }
      }
      
      protected override S2C_Storehouse_Swap_Ret_Msg ThisMessage {
        get { return this; }
      }
      
      public static pbd::MessageDescriptor Descriptor {
        get { return global::game.game.msginfo.S2CContainerMsg.internal__static_game_game_msginfo_S2C_Storehouse_Swap_Ret_Msg__Descriptor; }
      }
      
      protected override pb::FieldAccess.FieldAccessorTable<S2C_Storehouse_Swap_Ret_Msg, S2C_Storehouse_Swap_Ret_Msg.Builder> InternalFieldAccessors {
        get { return global::game.game.msginfo.S2CContainerMsg.internal__static_game_game_msginfo_S2C_Storehouse_Swap_Ret_Msg__FieldAccessorTable; }
      }
      
      public const int Item1FieldNumber = 1;
      /// <summary>
      /// Presence is tracked apart from the value, so an explicit 0 still counts as set and is
      /// written, while an unset field reads as 0 and is skipped.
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
      /// All four fields are required: one unset field, even with the others set, makes the message
      /// uninitialized, and an explicit 0 satisfies the check.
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
      /// Writes fields in field-number order, skipping any whose has-flag is false, and then
      /// appends unknown fields kept from parsing so they survive a round trip.
      /// </summary>
      public override void WriteTo(pb::ICodedOutputStream output) {
        int size = SerializedSize;
        string[] field_names = _s2CStorehouseSwapRetMsgFieldNames;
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
        UnknownFields.WriteTo(output);
      }
      
      /// <summary>
      /// A value of -1 means the size has not been computed; after the first call the cached total
      /// is returned without rechecking the fields.
      /// </summary>
      private int memoizedSerializedSize = -1;
      public override int SerializedSize {
        get {
          int size = memoizedSerializedSize;
          if (size != -1) return size;
          
          size = 0;
          if (hasItem1) {
            // Each term is the tag byte plus the varint of the value, e.g. Item1 = 5 costs 1 + 1 =
            // 2 bytes, while a negative long costs 1 + 10 = 11.
            size += pb::CodedOutputStream.ComputeInt64Size(1, Item1);
          }
          if (hasItem2) {
            size += pb::CodedOutputStream.ComputeInt64Size(2, Item2);
          }
          if (hasPos1) {
            // A negative int32 is sign-extended to 64 bits as a varint, so Pos1 = -1 costs 11
            // bytes rather than 5.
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
      /// Every ParseFrom and ParseDelimitedFrom overload follows one route: a fresh Builder merges
      /// the input and BuildParsed returns the finished message.
      /// </summary>
      public static S2C_Storehouse_Swap_Ret_Msg ParseFrom(pb::ByteString data) {
        return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
      }
      public static S2C_Storehouse_Swap_Ret_Msg ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
      }
      public static S2C_Storehouse_Swap_Ret_Msg ParseFrom(byte[] data) {
        return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
      }
      public static S2C_Storehouse_Swap_Ret_Msg ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
      }
      public static S2C_Storehouse_Swap_Ret_Msg ParseFrom(global::System.IO.Stream input) {
        return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
      }
      public static S2C_Storehouse_Swap_Ret_Msg ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
      }
      public static S2C_Storehouse_Swap_Ret_Msg ParseDelimitedFrom(global::System.IO.Stream input) {
        return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
      }
      public static S2C_Storehouse_Swap_Ret_Msg ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
      }
      public static S2C_Storehouse_Swap_Ret_Msg ParseFrom(pb::ICodedInputStream input) {
        return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
      }
      public static S2C_Storehouse_Swap_Ret_Msg ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
      }
      /// <summary>
      /// Returns the instance unchanged; whether a message may still be written to is tracked only
      /// by the Builder's resultIsReadOnly flag.
      /// </summary>
      private S2C_Storehouse_Swap_Ret_Msg MakeReadOnly() {
        return this;
      }
      
      public static Builder CreateBuilder() { return new Builder(); }
      public override Builder ToBuilder() { return CreateBuilder(this); }
      public override Builder CreateBuilderForType() { return new Builder(); }
      public static Builder CreateBuilder(S2C_Storehouse_Swap_Ret_Msg prototype) {
        return new Builder(prototype);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
      public sealed class Builder : pb::GeneratedBuilder<S2C_Storehouse_Swap_Ret_Msg, Builder> {
        /// <summary>
        /// True while result is shared with DefaultInstance, a prototype or a message already
        /// returned from a build; any write must then copy it first.
        /// </summary>
        private bool resultIsReadOnly;
        private S2C_Storehouse_Swap_Ret_Msg result;
        
        protected override Builder ThisBuilder {
          get { return this; }
        }

        /// <summary>
        /// Starts out sharing the default instance, so no message is allocated until a field is set
        /// or merged.
        /// </summary>
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        
        internal Builder(S2C_Storehouse_Swap_Ret_Msg cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        
        /// <summary>
        /// Copy-on-write step every mutator calls first: a shared result is swapped for a new
        /// message and the old values are merged in. The flag is cleared before MergeFrom runs, so
        /// that MergeFrom's own call here does nothing and cannot recurse.
        /// </summary>
        private S2C_Storehouse_Swap_Ret_Msg PrepareBuilder() {
          if (resultIsReadOnly) {
            S2C_Storehouse_Swap_Ret_Msg original = result;
            result = new S2C_Storehouse_Swap_Ret_Msg();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override S2C_Storehouse_Swap_Ret_Msg MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        
        /// <summary>
        /// Goes back to sharing the default instance rather than zeroing fields, so messages
        /// returned earlier remain unchanged.
        /// </summary>
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        
        /// <summary>
        /// A shared result can be shared again by the clone; an unshared one is copied field by
        /// field, so the two Builders never write to the same message.
        /// </summary>
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        
        public override pbd::MessageDescriptor DescriptorForType {
          get { return global::game.game.msginfo.S2C_Storehouse_Swap_Ret_Msg.Descriptor; }
        }
        
        public override S2C_Storehouse_Swap_Ret_Msg DefaultInstanceForType {
          get { return global::game.game.msginfo.S2C_Storehouse_Swap_Ret_Msg.DefaultInstance; }
        }
        
        /// <summary>
        /// Hands out result and marks it shared, so a later setter on this Builder copies it
        /// instead of changing the returned message; required fields are not checked here.
        /// </summary>
        public override S2C_Storehouse_Swap_Ret_Msg BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        
        /// <summary>
        /// Only a message of this exact type takes the field-by-field path; any other message goes
        /// to the library's generic merge.
        /// </summary>
        public override Builder MergeFrom(pb::IMessage other) {
          if (other is S2C_Storehouse_Swap_Ret_Msg) {
            return MergeFrom((S2C_Storehouse_Swap_Ret_Msg) other);
          } else {
            base.MergeFrom(other);
            return this;
          }
        }
        
        /// <summary>
        /// Only fields present in other overwrite this Builder; absent ones keep their values. E.g.
        /// merging {Pos1 = 7} into {Item1 = 3, Pos1 = 2} gives {Item1 = 3, Pos1 = 7}.
        /// </summary>
        public override Builder MergeFrom(S2C_Storehouse_Swap_Ret_Msg other) {
          if (other == global::game.game.msginfo.S2C_Storehouse_Swap_Ret_Msg.DefaultInstance) return this;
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
        /// Reads tags until the input ends or an end-group tag appears; a field seen twice keeps
        /// its last value, and tags with no case here are kept as unknown fields.
        /// </summary>
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          // Created only when the first unknown field appears, seeded from the existing unknown
          // fields so earlier ones are kept.
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            // A zero tag together with a field name comes from an input that names fields; the
            // name is mapped through the sorted name array to its tag, e.g. "pos2" sits at index 3
            // and becomes tag 32.
            if(tag == 0 && field_name != null) {
              int field_ordinal = global::System.Array.BinarySearch(_s2CStorehouseSwapRetMsgFieldNames, field_name, global::System.StringComparer.Ordinal);
              if(field_ordinal >= 0)
                tag = _s2CStorehouseSwapRetMsgFieldTags[field_ordinal];
              else {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                continue;
              }
            }
            switch (tag) {
              // A zero tag with no field name matching any entry is malformed input and stops the
              // parse with an exception.
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                // An end-group tag ends this message inside an enclosing group; the unknown fields
                // gathered so far are stored before returning.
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
                // The read call reports whether a value was read, and that result becomes the
                // presence flag.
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
        /// Setting a value also marks it present, which IsInitialized needs for all four fields.
        /// </summary>
        public Builder SetItem1(long value) {
          PrepareBuilder();
          result.hasItem1 = true;
          result.item1_ = value;
          return this;
        }
        /// <summary>
        /// Clears both the flag and the value, so the field is dropped from serialization and the
        /// message counts as uninitialized again until it is set.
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
      /// Reading the container's Descriptor forces its static setup to run, so the descriptor and
      /// accessor table returned above exist before this type uses them; the comparison result is
      /// discarded.
      /// </summary>
      static S2C_Storehouse_Swap_Ret_Msg() {
        object.ReferenceEquals(global::game.game.msginfo.S2CContainerMsg.Descriptor, null);
      }
    }
    
    #endregion
    
}

#endregion Designer generated code
