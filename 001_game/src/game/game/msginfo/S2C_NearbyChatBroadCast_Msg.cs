/*
 * An immutable protocol buffer message with two required fields: a 64-bit integer as field 1 and a
 * string as field 2. The nested Builder is the only way to set values. Every ParseFrom overload
 * creates a Builder, merges the input into it and calls BuildParsed. The Builder shares the
 * default or source message until its first write, then copies it (copy-on-write through
 * PrepareBuilder). Serialization writes field 1, then field 2, then any unknown fields, and caches
 * the computed size.
 */
using System;
using Google.ProtocolBuffers;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;

namespace game.game.msginfo {
#region Messages
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
	public sealed class S2C_NearbyChatBroadCast_Msg : pb::GeneratedMessage<S2C_NearbyChatBroadCast_Msg, S2C_NearbyChatBroadCast_Msg.Builder> {
		private S2C_NearbyChatBroadCast_Msg() { }
		
		/// <summary>
		/// Shared empty message that new and cleared builders point at until their first mutation.
		/// </summary>
		private static readonly S2C_NearbyChatBroadCast_Msg defaultInstance = new S2C_NearbyChatBroadCast_Msg().MakeReadOnly();
		/// <summary>
		/// Names are kept in ordinal sorted order ("msg" before "uniqueid") so the BinarySearch in
		/// MergeFrom works, and the tags array is parallel to them.
		/// </summary>
		private static readonly string[] _s2CNearbyChatBroadCastMsgFieldNames = new string[] { "msg", "uniqueid" };
		/// <summary>
		/// Tag = field number shifted left 3, ORed with the wire type: (2&lt;&lt;3)|2 = 18 for the
		/// length-delimited string, and (1&lt;&lt;3)|0 = 8 for the varint integer.
		/// </summary>
		private static readonly uint[] _s2CNearbyChatBroadCastMsgFieldTags = new uint[] { 18, 8 };
		
		public static S2C_NearbyChatBroadCast_Msg DefaultInstance {
			get { return defaultInstance; }
		}
		
		public override S2C_NearbyChatBroadCast_Msg DefaultInstanceForType {
			get { return DefaultInstance; }
		}
		
		protected override S2C_NearbyChatBroadCast_Msg ThisMessage {
			get { return this; }
		}
		
		public static pbd::MessageDescriptor Descriptor {
			get { return S2CPlayerMsg.internal__static_game_game_msginfo_S2C_NearbyChatBroadCast_Msg__Descriptor; }
		}
		
		protected override pb::FieldAccess.FieldAccessorTable<S2C_NearbyChatBroadCast_Msg, S2C_NearbyChatBroadCast_Msg.Builder> InternalFieldAccessors {
			get { return S2CPlayerMsg.internal__static_game_game_msginfo_S2C_NearbyChatBroadCast_Msg__FieldAccessorTable; }
		}
		
		public const int UniqueidFieldNumber = 1;
		private bool hasUniqueid;
		private long uniqueid_;
		public bool HasUniqueid {
			get { return hasUniqueid; }
		}
		public long Uniqueid {
			get { return uniqueid_; }
		}
		
		public const int MsgFieldNumber = 2;
		private bool hasMsg;
		/// <summary>
		/// Starts as "" so Msg returns an empty string, not null, when the field was never set.
		/// </summary>
		private string msg_ = "";
		public bool HasMsg {
			get { return hasMsg; }
		}
		public string Msg {
			get { return msg_; }
		}
		
		/// <summary>
		/// Both fields are required, so a message missing either one reports false.
		/// </summary>
		public override bool IsInitialized {
			get {
				if (!hasUniqueid) return false;
				if (!hasMsg) return false;
				return true;
			}
		}
		
		/// <summary>
		/// Uses field_names[1] for field 1 and [0] for field 2 because the names array is sorted
		/// alphabetically, not by field number.
		/// </summary>
		public override void WriteTo(pb::ICodedOutputStream output) {
			int size = SerializedSize;
			string[] field_names = _s2CNearbyChatBroadCastMsgFieldNames;
			if (hasUniqueid) {
				output.WriteInt64(1, field_names[1], Uniqueid);
			}
			if (hasMsg) {
				output.WriteString(2, field_names[0], Msg);
			}
			UnknownFields.WriteTo(output);
		}
		
		/// <summary>
		/// -1 means not yet computed, and the first real total is stored for later calls.
		/// </summary>
		private int memoizedSerializedSize = -1;
		public override int SerializedSize {
			get {
				int size = memoizedSerializedSize;
				if (size != -1) return size;
				
				size = 0;
				if (hasUniqueid) {
					// Example: Uniqueid 5 costs 1 tag byte plus 1 varint byte, which is 2. A
					// negative value is sign-extended to a 10-byte varint, which is 11.
					size += pb::CodedOutputStream.ComputeInt64Size(1, Uniqueid);
				}
				if (hasMsg) {
					// Example: Msg "hi" costs 1 tag byte, 1 length byte and 2 UTF-8 bytes, which
					// is 4.
					size += pb::CodedOutputStream.ComputeStringSize(2, Msg);
				}
				size += UnknownFields.SerializedSize;
				memoizedSerializedSize = size;
				return size;
			}
		}
		
		public static S2C_NearbyChatBroadCast_Msg ParseFrom(pb::ByteString data) {
			return CreateBuilder().MergeFrom(data).BuildParsed();
		}
		public static S2C_NearbyChatBroadCast_Msg ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
			return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
		}
		public static S2C_NearbyChatBroadCast_Msg ParseFrom(byte[] data) {
			return CreateBuilder().MergeFrom(data).BuildParsed();
		}
		public static S2C_NearbyChatBroadCast_Msg ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
			return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
		}
		public static S2C_NearbyChatBroadCast_Msg ParseFrom(global::System.IO.Stream input) {
			return CreateBuilder().MergeFrom(input).BuildParsed();
		}
		public static S2C_NearbyChatBroadCast_Msg ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
			return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
		}
		/// <summary>
		/// Reads a varint length prefix first, so several messages can follow each other on one
		/// stream.
		/// </summary>
		public static S2C_NearbyChatBroadCast_Msg ParseDelimitedFrom(global::System.IO.Stream input) {
			return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
		}
		public static S2C_NearbyChatBroadCast_Msg ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
			return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
		}
		public static S2C_NearbyChatBroadCast_Msg ParseFrom(pb::ICodedInputStream input) {
			return CreateBuilder().MergeFrom(input).BuildParsed();
		}
		public static S2C_NearbyChatBroadCast_Msg ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
			return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
		}
		/// <summary>
		/// Returns the same object and freezes nothing; immutability comes from the builder setting
		/// resultIsReadOnly and copying before any later write.
		/// </summary>
		private S2C_NearbyChatBroadCast_Msg MakeReadOnly() {
			return this;
		}
		
		public static Builder CreateBuilder() { return new Builder(); }
		public override Builder ToBuilder() { return CreateBuilder(this); }
		public override Builder CreateBuilderForType() { return new Builder(); }
		public static Builder CreateBuilder(S2C_NearbyChatBroadCast_Msg prototype) {
			return new Builder(prototype);
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
		public sealed class Builder : pb::GeneratedBuilder<S2C_NearbyChatBroadCast_Msg, Builder> {
			/// <summary>
			/// True while result may be shared (the default instance, a prototype or an
			/// already-built message), so it must be copied before it is written to.
			/// </summary>
			private bool resultIsReadOnly;
			private S2C_NearbyChatBroadCast_Msg result;
			
			protected override Builder ThisBuilder {
				get { return this; }
			}
			
			public Builder() {
				result = DefaultInstance;
				resultIsReadOnly = true;
			}
			/// <summary>
			/// Shares the prototype without copying; any copy waits until PrepareBuilder runs.
			/// </summary>
			internal Builder(S2C_NearbyChatBroadCast_Msg cloneFrom) {
				result = cloneFrom;
				resultIsReadOnly = true;
			}
			
			/// <summary>
			/// Clears the flag before MergeFrom(original), because MergeFrom calls PrepareBuilder
			/// again and would otherwise copy a second time; a default original is skipped by
			/// MergeFrom's early return.
			/// </summary>
			private S2C_NearbyChatBroadCast_Msg PrepareBuilder() {
				if (resultIsReadOnly) {
					S2C_NearbyChatBroadCast_Msg original = result;
					result = new S2C_NearbyChatBroadCast_Msg();
					resultIsReadOnly = false;
					MergeFrom(original);
				}
				return result;
			}
			
			public override bool IsInitialized {
				get { return result.IsInitialized; }
			}
			protected override S2C_NearbyChatBroadCast_Msg MessageBeingBuilt {
				get { return PrepareBuilder(); }
			}
			
			public override Builder Clear() {
				result = DefaultInstance;
				resultIsReadOnly = true;
				return this;
			}
			
			/// <summary>
			/// A mutable result would be shared by both builders, so it is copied into a fresh
			/// builder; a read-only result can be shared directly.
			/// </summary>
			public override Builder Clone() {
				if (resultIsReadOnly) {
					return new Builder(result);
				} else {
					return new Builder().MergeFrom(result);
				}
			}
			
			public override pbd::MessageDescriptor DescriptorForType {
				get { return global::game.game.msginfo.S2C_NearbyChatBroadCast_Msg.Descriptor; }
			}
			
			public override S2C_NearbyChatBroadCast_Msg DefaultInstanceForType {
				get { return global::game.game.msginfo.S2C_NearbyChatBroadCast_Msg.DefaultInstance; }
			}
			
			/// <summary>
			/// Does not check IsInitialized. Setting the flag makes later setters copy instead of
			/// changing the returned message.
			/// </summary>
			public override S2C_NearbyChatBroadCast_Msg BuildPartial() {
				if (resultIsReadOnly) {
					return result;
				}
				resultIsReadOnly = true;
				return result.MakeReadOnly();
			}
			
			public override Builder MergeFrom(pb::IMessage other) {
				if (other is S2C_NearbyChatBroadCast_Msg) {
					return MergeFrom((S2C_NearbyChatBroadCast_Msg) other);
				} else {
					base.MergeFrom(other);
					return this;
				}
			}
			
			public override Builder MergeFrom(S2C_NearbyChatBroadCast_Msg other) {
				// Merging the empty default changes nothing, so it returns without forcing a copy.
				if (other == global::game.game.msginfo.S2C_NearbyChatBroadCast_Msg.DefaultInstance) return this;
				PrepareBuilder();
				// Only fields set on other overwrite this builder; unset fields keep their current
				// values.
				if (other.HasUniqueid) {
					Uniqueid = other.Uniqueid;
				}
				if (other.HasMsg) {
					Msg = other.Msg;
				}
				this.MergeUnknownFields(other.UnknownFields);
				return this;
			}
			
			public override Builder MergeFrom(pb::ICodedInputStream input) {
				return MergeFrom(input, pb::ExtensionRegistry.Empty);
			}
			
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				pb::UnknownFieldSet.Builder unknownFields = null;
				uint tag;
				string field_name;
				// ReadTag yields either a numeric tag or, for name-based inputs, tag 0 with a
				// field name, which is mapped to its numeric tag through the sorted names array.
				while (input.ReadTag(out tag, out field_name)) {
					if(tag == 0 && field_name != null) {
						int field_ordinal = global::System.Array.BinarySearch(_s2CNearbyChatBroadCastMsgFieldNames, field_name, global::System.StringComparer.Ordinal);
						if(field_ordinal >= 0)
							tag = _s2CNearbyChatBroadCastMsgFieldTags[field_ordinal];
						else {
							if (unknownFields == null) {
								unknownFields = UnknownFieldSet.CreateBuilder(this.UnknownFields);
							}
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							continue;
						}
					}
					switch (tag) {
						case 0: {
							// A zero tag that has no name cannot identify any field.
							throw pb::InvalidProtocolBufferException.InvalidTag();
						}
						default: {
							// An end-group tag stops the merge when this message is read as a
							// group; collected unknown fields are stored before returning.
							if (pb::WireFormat.IsEndGroupTag(tag)) {
								if (unknownFields != null) {
									this.UnknownFields = unknownFields.Build();
								}
								return this;
							}
							// Unrecognised tags are kept as unknown fields rather than dropped, so
							// WriteTo can emit them again.
							if (unknownFields == null) {
								unknownFields = UnknownFieldSet.CreateBuilder(this.UnknownFields);
							}
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							break;
						}
						case 8: {
							// Reads straight into result's backing field, and the has flag takes
							// the read's return value.
							result.hasUniqueid = input.ReadInt64(ref result.uniqueid_);
							break;
						}
						case 18: {
							result.hasMsg = input.ReadString(ref result.msg_);
							break;
						}
					}
				}
				
				// UnknownFields is rebuilt only if at least one unknown field was encountered.
				if (unknownFields != null) {
					this.UnknownFields = unknownFields.Build();
				}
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
			/// <summary>
			/// Resets to the unset state: has is false and the value is 0, matching a fresh
			/// message.
			/// </summary>
			public Builder ClearUniqueid() {
				PrepareBuilder();
				result.hasUniqueid = false;
				result.uniqueid_ = 0L;
				return this;
			}
			
			public bool HasMsg {
				get { return result.hasMsg; }
			}
			public string Msg {
				get { return result.Msg; }
				set { SetMsg(value); }
			}
			public Builder SetMsg(string value) {
				// Null is rejected; ClearMsg is how the field is unset.
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				result.hasMsg = true;
				result.msg_ = value;
				return this;
			}
			public Builder ClearMsg() {
				PrepareBuilder();
				result.hasMsg = false;
				// Restores "" so the getter keeps returning a non-null string after clearing.
				result.msg_ = "";
				return this;
			}
		}
		/// <summary>
		/// Reading S2CPlayerMsg.Descriptor forces that class's static initialization, so the
		/// descriptor and accessor tables used above exist before first use; the comparison result
		/// is discarded.
		/// </summary>
		static S2C_NearbyChatBroadCast_Msg() {
			object.ReferenceEquals(global::game.game.msginfo.S2CPlayerMsg.Descriptor, null);
		}
	}
	
#endregion
}
