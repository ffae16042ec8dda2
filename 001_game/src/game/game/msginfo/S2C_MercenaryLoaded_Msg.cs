using System;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.FieldAccess;

namespace game.game.msginfo {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public sealed class S2C_MercenaryLoaded_Msg : GeneratedMessage<S2C_MercenaryLoaded_Msg, S2C_MercenaryLoaded_Msg.Builder> {
        public const int UseridFieldNumber = 1;
        public const int OidFieldNumber = 2;
        public const int XFieldNumber = 3;
        public const int YFieldNumber = 4;
        public const int ZFieldNumber = 5;
        public const int IdFieldNumber = 6;

        private static readonly S2C_MercenaryLoaded_Msg defaultInstance;
        private static readonly string[] _s2CMercenaryLoadedMsgFieldNames;
        private static readonly uint[] _s2CMercenaryLoadedMsgFieldTags;

        private bool hasUserid;
        private long userid_;
        private PopsicleList<long> oid_ = new PopsicleList<long>();
        private PopsicleList<float> x_ = new PopsicleList<float>();
        private PopsicleList<float> y_ = new PopsicleList<float>();
        private PopsicleList<float> z_ = new PopsicleList<float>();
        private PopsicleList<int> id_ = new PopsicleList<int>();
        private int memoizedSerializedSize = -1;

        private S2C_MercenaryLoaded_Msg() {
        }

        public static S2C_MercenaryLoaded_Msg DefaultInstance {
            get { return defaultInstance; }
        }

        public override S2C_MercenaryLoaded_Msg DefaultInstanceForType {
            get { return DefaultInstance; }
        }

        protected override S2C_MercenaryLoaded_Msg ThisMessage {
            get { return this; }
        }

        public static MessageDescriptor Descriptor {
            get { return S2CPlayerMsg.internal__static_game_game_msginfo_S2C_MercenaryLoaded_Msg__Descriptor; }
        }

        protected override FieldAccessorTable<S2C_MercenaryLoaded_Msg, S2C_MercenaryLoaded_Msg.Builder> InternalFieldAccessors {
            get { return S2CPlayerMsg.internal__static_game_game_msginfo_S2C_MercenaryLoaded_Msg__FieldAccessorTable; }
        }

        public bool HasUserid {
            get { return hasUserid; }
        }

        public long Userid {
            get { return userid_; }
        }

        public IList<long> OidList {
            get { return Lists.AsReadOnly(oid_); }
        }

        public int OidCount {
            get { return oid_.Count; }
        }

        public long GetOid(int index) {
            return oid_[index];
        }

        public IList<float> XList {
            get { return Lists.AsReadOnly(x_); }
        }

        public int XCount {
            get { return x_.Count; }
        }

        public float GetX(int index) {
            return x_[index];
        }

        public IList<float> YList {
            get { return Lists.AsReadOnly(y_); }
        }

        public int YCount {
            get { return y_.Count; }
        }

        public float GetY(int index) {
            return y_[index];
        }

        public IList<float> ZList {
            get { return Lists.AsReadOnly(z_); }
        }

        public int ZCount {
            get { return z_.Count; }
        }

        public float GetZ(int index) {
            return z_[index];
        }

        public IList<int> IdList {
            get { return Lists.AsReadOnly(id_); }
        }

        public int IdCount {
            get { return id_.Count; }
        }

        public int GetId(int index) {
            return id_[index];
        }

        public override bool IsInitialized {
            get {
                if (!hasUserid) return false;
                return true;
            }
        }

        public override void WriteTo(ICodedOutputStream output) {
            int size = SerializedSize;
            string[] fieldNames = _s2CMercenaryLoadedMsgFieldNames;
            if (hasUserid) {
                output.WriteInt64(1, fieldNames[2], Userid);
            }
            if (oid_.Count > 0) {
                output.WriteInt64Array(2, fieldNames[1], oid_);
            }
            if (x_.Count > 0) {
                output.WriteFloatArray(3, fieldNames[3], x_);
            }
            if (y_.Count > 0) {
                output.WriteFloatArray(4, fieldNames[4], y_);
            }
            if (z_.Count > 0) {
                output.WriteFloatArray(5, fieldNames[5], z_);
            }
            if (id_.Count > 0) {
                output.WriteInt32Array(6, fieldNames[0], id_);
            }
            UnknownFields.WriteTo(output);
        }

        public override int SerializedSize {
            get {
                int size = memoizedSerializedSize;
                if (size != -1) return size;

                size = 0;
                if (hasUserid) {
                    size += CodedOutputStream.ComputeInt64Size(1, Userid);
                }
                {
                    int dataSize = 0;
                    foreach (long element in OidList) {
                        dataSize += CodedOutputStream.ComputeInt64SizeNoTag(element);
                    }
                    size += dataSize;
                    size += oid_.Count;
                }
                {
                    int dataSize = 4 * x_.Count;
                    size += dataSize;
                    size += x_.Count;
                }
                {
                    int dataSize = 4 * y_.Count;
                    size += dataSize;
                    size += y_.Count;
                }
                {
                    int dataSize = 4 * z_.Count;
                    size += dataSize;
                    size += z_.Count;
                }
                {
                    int dataSize = 0;
                    foreach (int element in IdList) {
                        dataSize += CodedOutputStream.ComputeInt32SizeNoTag(element);
                    }
                    size += dataSize;
                    size += id_.Count;
                }
                size += UnknownFields.SerializedSize;
                memoizedSerializedSize = size;
                return size;
            }
        }

        public static S2C_MercenaryLoaded_Msg ParseFrom(ByteString data) {
            return CreateBuilder().MergeFrom(data).BuildParsed();
        }

        public static S2C_MercenaryLoaded_Msg ParseFrom(ByteString data, ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
        }

        public static S2C_MercenaryLoaded_Msg ParseFrom(byte[] data) {
            return CreateBuilder().MergeFrom(data).BuildParsed();
        }

        public static S2C_MercenaryLoaded_Msg ParseFrom(byte[] data, ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
        }

        public static S2C_MercenaryLoaded_Msg ParseFrom(System.IO.Stream input) {
            return CreateBuilder().MergeFrom(input).BuildParsed();
        }

        public static S2C_MercenaryLoaded_Msg ParseFrom(System.IO.Stream input, ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
        }

        public static S2C_MercenaryLoaded_Msg ParseDelimitedFrom(System.IO.Stream input) {
            return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
        }

        public static S2C_MercenaryLoaded_Msg ParseDelimitedFrom(System.IO.Stream input, ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
        }

        public static S2C_MercenaryLoaded_Msg ParseFrom(ICodedInputStream input) {
            return CreateBuilder().MergeFrom(input).BuildParsed();
        }

        public static S2C_MercenaryLoaded_Msg ParseFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
        }

        private S2C_MercenaryLoaded_Msg MakeReadOnly() {
            oid_.MakeReadOnly();
            x_.MakeReadOnly();
            y_.MakeReadOnly();
            z_.MakeReadOnly();
            id_.MakeReadOnly();
            return this;
        }

        public static Builder CreateBuilder() {
            return new Builder();
        }

        public override Builder ToBuilder() {
            return CreateBuilder(this);
        }

        public override Builder CreateBuilderForType() {
            return new Builder();
        }

        public static Builder CreateBuilder(S2C_MercenaryLoaded_Msg prototype) {
            return new Builder(prototype);
        }

        static S2C_MercenaryLoaded_Msg() {
            defaultInstance = new S2C_MercenaryLoaded_Msg().MakeReadOnly();
            _s2CMercenaryLoadedMsgFieldNames = new string[] { "id", "oid", "userid", "x", "y", "z" };
            _s2CMercenaryLoadedMsgFieldTags = new uint[] { 48, 16, 8, 29, 37, 45 };
            object.ReferenceEquals(S2CPlayerMsg.Descriptor, null);
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public sealed class Builder : GeneratedBuilder<S2C_MercenaryLoaded_Msg, Builder> {
            private bool resultIsReadOnly;
            private S2C_MercenaryLoaded_Msg result;

            protected override Builder ThisBuilder {
                get { return this; }
            }

            public Builder() {
                result = DefaultInstance;
                resultIsReadOnly = true;
            }

            internal Builder(S2C_MercenaryLoaded_Msg cloneFrom) {
                result = cloneFrom;
                resultIsReadOnly = true;
            }

            private S2C_MercenaryLoaded_Msg PrepareBuilder() {
                if (resultIsReadOnly) {
                    S2C_MercenaryLoaded_Msg original = result;
                    result = new S2C_MercenaryLoaded_Msg();
                    resultIsReadOnly = false;
                    MergeFrom(original);
                }
                return result;
            }

            public override bool IsInitialized {
                get { return result.IsInitialized; }
            }

            protected override S2C_MercenaryLoaded_Msg MessageBeingBuilt {
                get { return PrepareBuilder(); }
            }

            public override Builder Clear() {
                result = DefaultInstance;
                resultIsReadOnly = true;
                return this;
            }

            public override Builder Clone() {
                if (resultIsReadOnly) {
                    return new Builder(result);
                } else {
                    return new Builder().MergeFrom(result);
                }
            }

            public override MessageDescriptor DescriptorForType {
                get { return S2C_MercenaryLoaded_Msg.Descriptor; }
            }

            public override S2C_MercenaryLoaded_Msg DefaultInstanceForType {
                get { return S2C_MercenaryLoaded_Msg.DefaultInstance; }
            }

            public override S2C_MercenaryLoaded_Msg BuildPartial() {
                if (resultIsReadOnly) {
                    return result;
                }
                resultIsReadOnly = true;
                return result.MakeReadOnly();
            }

            public override Builder MergeFrom(IMessage other) {
                if (other is S2C_MercenaryLoaded_Msg) {
                    return MergeFrom((S2C_MercenaryLoaded_Msg) other);
                } else {
                    base.MergeFrom(other);
                    return this;
                }
            }

            public override Builder MergeFrom(S2C_MercenaryLoaded_Msg other) {
                if (other == S2C_MercenaryLoaded_Msg.DefaultInstance) return this;
                PrepareBuilder();
                if (other.HasUserid) {
                    Userid = other.Userid;
                }
                if (other.oid_.Count != 0) {
                    result.oid_.Add(other.oid_);
                }
                if (other.x_.Count != 0) {
                    result.x_.Add(other.x_);
                }
                if (other.y_.Count != 0) {
                    result.y_.Add(other.y_);
                }
                if (other.z_.Count != 0) {
                    result.z_.Add(other.z_);
                }
                if (other.id_.Count != 0) {
                    result.id_.Add(other.id_);
                }
                this.MergeUnknownFields(other.UnknownFields);
                return this;
            }

            public override Builder MergeFrom(ICodedInputStream input) {
                return MergeFrom(input, ExtensionRegistry.Empty);
            }

            public override Builder MergeFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry) {
                PrepareBuilder();
                UnknownFieldSet.Builder unknownFields = null;
                uint tag;
                string fieldName;
                while (input.ReadTag(out tag, out fieldName)) {
                    if (tag == 0 && fieldName != null) {
                        int fieldOrdinal = Array.BinarySearch(_s2CMercenaryLoadedMsgFieldNames, fieldName, StringComparer.Ordinal);
                        if (fieldOrdinal >= 0) {
                            tag = _s2CMercenaryLoadedMsgFieldTags[fieldOrdinal];
                        } else {
                            if (unknownFields == null) {
                                unknownFields = UnknownFieldSet.CreateBuilder(this.UnknownFields);
                            }
                            ParseUnknownField(input, unknownFields, extensionRegistry, tag, fieldName);
                            continue;
                        }
                    }
                    switch (tag) {
                        case 0: {
                            throw InvalidProtocolBufferException.InvalidTag();
                        }
                        default: {
                            if (WireFormat.IsEndGroupTag(tag)) {
                                if (unknownFields != null) {
                                    this.UnknownFields = unknownFields.Build();
                                }
                                return this;
                            }
                            if (unknownFields == null) {
                                unknownFields = UnknownFieldSet.CreateBuilder(this.UnknownFields);
                            }
                            ParseUnknownField(input, unknownFields, extensionRegistry, tag, fieldName);
                            break;
                        }
                        case 8: {
                            result.hasUserid = input.ReadInt64(ref result.userid_);
                            break;
                        }
                        case 18:
                        case 16: {
                            input.ReadInt64Array(tag, fieldName, result.oid_);
                            break;
                        }
                        case 26:
                        case 29: {
                            input.ReadFloatArray(tag, fieldName, result.x_);
                            break;
                        }
                        case 34:
                        case 37: {
                            input.ReadFloatArray(tag, fieldName, result.y_);
                            break;
                        }
                        case 42:
                        case 45: {
                            input.ReadFloatArray(tag, fieldName, result.z_);
                            break;
                        }
                        case 50:
                        case 48: {
                            input.ReadInt32Array(tag, fieldName, result.id_);
                            break;
                        }
                    }
                }
                if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                }
                return this;
            }

            public bool HasUserid {
                get { return result.hasUserid; }
            }

            public long Userid {
                get { return result.Userid; }
                set { SetUserid(value); }
            }

            public Builder SetUserid(long value) {
                PrepareBuilder();
                result.hasUserid = true;
                result.userid_ = value;
                return this;
            }

            public Builder ClearUserid() {
                PrepareBuilder();
                result.hasUserid = false;
                result.userid_ = 0L;
                return this;
            }

            public IPopsicleList<long> OidList {
                get { return PrepareBuilder().oid_; }
            }

            public int OidCount {
                get { return result.OidCount; }
            }

            public long GetOid(int index) {
                return result.GetOid(index);
            }

            public Builder SetOid(int index, long value) {
                PrepareBuilder();
                result.oid_[index] = value;
                return this;
            }

            public Builder AddOid(long value) {
                PrepareBuilder();
                result.oid_.Add(value);
                return this;
            }

            public Builder AddRangeOid(IEnumerable<long> values) {
                PrepareBuilder();
                result.oid_.Add(values);
                return this;
            }

            public Builder ClearOid() {
                PrepareBuilder();
                result.oid_.Clear();
                return this;
            }

            public IPopsicleList<float> XList {
                get { return PrepareBuilder().x_; }
            }

            public int XCount {
                get { return result.XCount; }
            }

            public float GetX(int index) {
                return result.GetX(index);
            }

            public Builder SetX(int index, float value) {
                PrepareBuilder();
                result.x_[index] = value;
                return this;
            }

            public Builder AddX(float value) {
                PrepareBuilder();
                result.x_.Add(value);
                return this;
            }

            public Builder AddRangeX(IEnumerable<float> values) {
                PrepareBuilder();
                result.x_.Add(values);
                return this;
            }

            public Builder ClearX() {
                PrepareBuilder();
                result.x_.Clear();
                return this;
            }

            public IPopsicleList<float> YList {
                get { return PrepareBuilder().y_; }
            }

            public int YCount {
                get { return result.YCount; }
            }

            public float GetY(int index) {
                return result.GetY(index);
            }

            public Builder SetY(int index, float value) {
                PrepareBuilder();
                result.y_[index] = value;
                return this;
            }

            public Builder AddY(float value) {
                PrepareBuilder();
                result.y_.Add(value);
                return this;
            }

            public Builder AddRangeY(IEnumerable<float> values) {
                PrepareBuilder();
                result.y_.Add(values);
                return this;
            }

            public Builder ClearY() {
                PrepareBuilder();
                result.y_.Clear();
                return this;
            }

            public IPopsicleList<float> ZList {
                get { return PrepareBuilder().z_; }
            }

            public int ZCount {
                get { return result.ZCount; }
            }

            public float GetZ(int index) {
                return result.GetZ(index);
            }

            public Builder SetZ(int index, float value) {
                PrepareBuilder();
                result.z_[index] = value;
                return this;
            }

            public Builder AddZ(float value) {
                PrepareBuilder();
                result.z_.Add(value);
                return this;
            }

            public Builder AddRangeZ(IEnumerable<float> values) {
                PrepareBuilder();
                result.z_.Add(values);
                return this;
            }

            public Builder ClearZ() {
                PrepareBuilder();
                result.z_.Clear();
                return this;
            }

            public IPopsicleList<int> IdList {
                get { return PrepareBuilder().id_; }
            }

            public int IdCount {
                get { return result.IdCount; }
            }

            public int GetId(int index) {
                return result.GetId(index);
            }

            public Builder SetId(int index, int value) {
                PrepareBuilder();
                result.id_[index] = value;
                return this;
            }

            public Builder AddId(int value) {
                PrepareBuilder();
                result.id_.Add(value);
                return this;
            }

            public Builder AddRangeId(IEnumerable<int> values) {
                PrepareBuilder();
                result.id_.Add(values);
                return this;
            }

            public Builder ClearId() {
                PrepareBuilder();
                result.id_.Clear();
                return this;
            }
        }
    }
}
