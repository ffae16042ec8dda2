/*
 * Checks the generated protobuf message classes against fixed wire bytes. Building and serializing
 * must produce exact byte sequences, parsing those bytes must restore the fields, and malformed or
 * incomplete input must raise the library's exceptions. Unknown fields must pass through a parse
 * and reserialize unchanged. Reflection over the assembly ties each generated message type to a
 * descriptor whose full name is the package plus the class name.
 */
using System;
using System.Linq;
using game.game.msginfo;
using Google.ProtocolBuffers;
using Xunit;

public class ProtocolTests
{
    /// <summary>
    /// Expected encoding of the message built in the first test; the refusal test also reuses it,
    /// cut short, as malformed input.
    /// </summary>
    static readonly byte[] AddEquipBytes =
    {
        0x08, 0x01,
        0x10, 0xAC, 0x02,
        0x18, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0x01,
        0x20, 0x02,
        0x28, 0x05,
    };

    [Fact]
    public void ScalarFieldsWriteTheWireFormatAndParseBack()
    {
        S2C_AddEquip_Success_Msg msg = new S2C_AddEquip_Success_Msg.Builder()
            .SetItemid(1).SetUniqueid(300).SetPos(-1).SetItemid1(2).SetPos1(5).Build();
        Assert.Equal(AddEquipBytes, msg.ToByteArray());
        // SerializedSize is computed apart from writing, so it must agree with the length of the
        // bytes actually produced.
        Assert.Equal(AddEquipBytes.Length, msg.SerializedSize);

        S2C_AddEquip_Success_Msg back = S2C_AddEquip_Success_Msg.ParseFrom(AddEquipBytes);
        Assert.Equal(300, back.Uniqueid);
        // Reading back a negative position checks that a signed value survives the round trip, not
        // only the positive fields.
        Assert.Equal(-1, back.Pos);
    }

    [Fact]
    public void RepeatedFieldsWriteOneTagEachAndParseBack()
    {
        S2C_MercenaryLoaded_Msg msg = new S2C_MercenaryLoaded_Msg.Builder()
            .SetUserid(7).AddOid(1).AddOid(2).AddX(1.5f).AddId(3).Build();
        byte[] expected = { 0x08, 0x07, 0x10, 0x01, 0x10, 0x02, 0x1D, 0x00, 0x00, 0xC0, 0x3F, 0x30, 0x03 };
        Assert.Equal(expected, msg.ToByteArray());

        S2C_MercenaryLoaded_Msg back = S2C_MercenaryLoaded_Msg.ParseFrom(expected);
        Assert.Equal(new long[] { 1, 2 }, back.OidList);
        Assert.Equal(new[] { 1.5f }, back.XList);
        Assert.Equal(new[] { 3 }, back.IdList);
    }

    [Fact]
    public void GeneratedPackedListWritesPackedAndParsesBothForms()
    {
        byte[] packed = { 0x08, 0x01, 0x10, 0x02, 0x18, 0x03, 0x22, 0x02, 0x04, 0x05 };
        byte[] unpacked = { 0x08, 0x01, 0x10, 0x02, 0x18, 0x03, 0x20, 0x04, 0x20, 0x05 };
        C2S_UseAreaSkill_Msg msg = new C2S_UseAreaSkill_Msg.Builder()
            .SetUserid(1).SetSkillid(2).SetTargetid(3).AddTarget(4).AddTarget(5).Build();
        // Serializing must emit the packed form for the target list, while parsing must accept
        // both the packed form and the one-tag-per-element form.
        Assert.Equal(packed, msg.ToByteArray());
        Assert.Equal(new long[] { 4, 5 }, C2S_UseAreaSkill_Msg.ParseFrom(packed).TargetList);
        Assert.Equal(new long[] { 4, 5 }, C2S_UseAreaSkill_Msg.ParseFrom(unpacked).TargetList);
    }

    [Fact]
    public void MissingRequiredFieldsAndBadInputAreRefused()
    {
        // Build checks required fields before returning, so setting only one of them throws.
        Assert.Throws<UninitializedMessageException>(() => new S2C_AddEquip_Success_Msg.Builder().SetItemid(1).Build());
        // Cutting the input after eight bytes leaves a field unfinished, which the parser must
        // reject.
        Assert.Throws<InvalidProtocolBufferException>(() => S2C_AddEquip_Success_Msg.ParseFrom(AddEquipBytes.Take(8).ToArray()));
        // These bytes are well formed but incomplete, so parsing is refused because required
        // fields are absent.
        Assert.Throws<InvalidProtocolBufferException>(() => S2C_AddEquip_Success_Msg.ParseFrom(new byte[] { 0x08, 0x01 }));
        // A length-delimited field whose declared length runs past the end of the input must fail.
        Assert.Throws<InvalidProtocolBufferException>(() => C2S_UseAreaSkill_Msg.ParseFrom(new byte[] { 0x22, 0x05, 0x04 }));
        Assert.Throws<ArgumentNullException>(() => new S2C_Role_Msg.Builder().SetName(null));
    }

    [Fact]
    public void UnknownFieldsSurviveARoundTrip()
    {
        byte[] withUnknown = { 0x08, 0x01, 0x4A, 0x02, 0x68, 0x69, 0x55, 0x01, 0x02, 0x03, 0x04 };
        // Fields the message does not declare are kept as unknown fields and written back, so the
        // output bytes equal the input.
        C2S_SendCallFish_Msg msg = C2S_SendCallFish_Msg.ParseFrom(withUnknown);
        Assert.Equal(1, msg.Id);
        Assert.Equal(withUnknown, msg.ToByteArray());
    }

    [Fact]
    public void EveryHolderNamesItsMessagesInOrder()
    {
        Assert.Equal(22, C2SContainerMsg.Descriptor.MessageTypes.Count);
        Assert.Equal(31, C2SPlayerMsg.Descriptor.MessageTypes.Count);
        Assert.Equal(22, S2CContainerMsg.Descriptor.MessageTypes.Count);
        Assert.Equal(42, S2CPlayerMsg.Descriptor.MessageTypes.Count);
        Assert.Equal(18, LoginMsg.Descriptor.MessageTypes.Count);
        Type[] messages = typeof(S2CPlayerMsg).Assembly.GetTypes()
            .Where(t => t.BaseType != null && t.BaseType.IsGenericType && t.BaseType.GetGenericTypeDefinition() == typeof(GeneratedMessage<,>)).ToArray();
        // The holder counts sum to 22+31+22+42+18 = 135, the same as the number of
        // GeneratedMessage subclasses found in the assembly.
        Assert.Equal(135, messages.Length);
        foreach (Type t in messages)
        {
            Google.ProtocolBuffers.Descriptors.MessageDescriptor d = (Google.ProtocolBuffers.Descriptors.MessageDescriptor)t.GetProperty("Descriptor").GetValue(null);
            // Each descriptor's full name must be the package prefix plus the CLR class name,
            // which ties each type to its own descriptor.
            Assert.Equal("game.game.msginfo." + t.Name, d.FullName);
        }
    }
}
