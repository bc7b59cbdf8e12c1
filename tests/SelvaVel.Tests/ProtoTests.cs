/*
 * Round-trip tests of the protocol classes that need no running server. An S1 class is packed into
 * a ByteBuffer and checked against GetSize before UnPack. An S0 struct goes to bytes through
 * marshaling and back. A Lua table becomes the body of an S1 id, and bit-field accessors must
 * leave neighbouring bits untouched.
 */
using System.Runtime.InteropServices;
using NLua;
using SelvaVel;
using Xunit;

/// <summary>
/// The protocol classes: S1 Pack/UnPack/GetSize over ByteBuffer, S0 structs through ProtoManager,
/// an S1 body built from a script's Lua table, and the bit helpers of the frame headers.
/// </summary>
public class ProtoTests
{
    [Fact]
    public void S1ProtoWithArraysAndFixedStrings_PacksToGetSizeBytesAndUnpacksToTheSameValues()
    {
        // Each byte of role_s0id differs, so the byte order shows in the packed output. buff_count
        // 2 matches the two entries added to every list.
        var src = new S1BattleProto2022ReLoginDataSync { role_s0id = 0x0102030405060708UL, buff_count = 2 };
        for (int i = 0; i < 2; i++)
        {
            src.buff_uids.Add(100UL + (ulong)i);
            src.buff_tids.Add(7u + (uint)i);
            src.buff_levels.Add(3u);
            src.buff_visibles.Add((byte)i);
            src.buff_max_time.Add(10.5f);
            src.buff_left_time.Add(2.25f * i);
            src.buff_msg_params.Add("buff " + i);
        }
        var buffer = new ByteBuffer();
        src.Pack(buffer);
        byte[] bytes = buffer.ToBytes();

        Assert.Equal(src.GetSize(), bytes.Length);
        // Reversed bytes show that the 64-bit field is packed little-endian.
        Assert.Equal(new byte[] { 8, 7, 6, 5, 4, 3, 2, 1 }, bytes[..8]);

        // UnPack is given a null header, so the body alone must carry everything, including the
        // list lengths.
        var dst = (S1BattleProto2022ReLoginDataSync)new S1BattleProto2022ReLoginDataSync().UnPack(null, new ByteBuffer(bytes));
        Assert.Equal(src.role_s0id, dst.role_s0id);
        Assert.Equal(src.buff_uids, dst.buff_uids);
        Assert.Equal(src.buff_tids, dst.buff_tids);
        Assert.Equal(src.buff_visibles, dst.buff_visibles);
        Assert.Equal(src.buff_left_time, dst.buff_left_time);
        Assert.Equal(src.buff_msg_params, dst.buff_msg_params);
    }

    [Fact]
    public void S0Struct_GoesToBytesAndBack_AndTooShortBytesGiveNull()
    {
        var src = new S2C_性能体系_Notify_数据 { robotid = 3, isBalance = 1, ctrlType = 0, isTempAutomaticCtrl = 1, canChangeManualCtrl = 1 };
        src.data = new 性能体系_数据[3];
        for (int i = 0; i < 3; i++)
        {
            src.data[i] = new 性能体系_数据 { 性能类型 = "type" + i, 性能等级 = i + 1, 血量上限 = 200 + i, 射击初速度上限 = 30 };
        }

        byte[] bytes = ProtoManager.StructToBytes(src);
        // The total works out to 1 byte for robotid, 56 bytes for each of the 3 entries, and 4
        // bytes for the remaining fields.
        Assert.Equal(1 + 3 * 56 + 4, bytes.Length);

        var back = (S2C_性能体系_Notify_数据)ProtoManager.BytesToStruct(bytes, 0, typeof(S2C_性能体系_Notify_数据));
        Assert.Equal(3, back.robotid);
        Assert.Equal(1, back.canChangeManualCtrl);
        Assert.Equal("type2", back.data[2].性能类型);
        Assert.Equal(202, back.data[2].血量上限);

        // Starting at offset 1 leaves one byte fewer than the struct needs, and that gives null.
        Assert.Null(ProtoManager.BytesToStruct(bytes, 1, typeof(S2C_性能体系_Notify_数据)));
    }

    [Fact]
    public void GetByteBufferOfProto_BuildsTheBodyOfAnIdFromALuaTable()
    {
        using (var lua = new Lua())
        {
            lua.DoString(@"body = { robotid = 5, types = { 'hp', 'power', 'speed' }, levels = { 1, 2, 3 },
                values1 = { 100, 200, 300 }, values2 = { 40, 50, 60 }, values3 = { 7, 8, 9 },
                values4 = { 10, 11, 12 }, values5 = { 15, 18, 30 } }");
            // The table keys map to the proto's fields: values1 feeds 血量上限 and values5 feeds
            // 射击初速度上限. Lua's first element lands at data[0], so 'power' is data[1].
            ByteBuffer body = ProtoManager.GetByteBuffer_Of_Proto(S1ProtoDef.ID_S1BattleProto2022ClientTalentDataNotify, (LuaTable)lua["body"]);

            byte[] bytes = body.ToBytes();
            var proto = new S1BattleProto2022ClientTalentDataNotify();
            Assert.Equal(proto.GetSize(), bytes.Length);
            proto.UnPack(null, new ByteBuffer(bytes));
            Assert.Equal(5, proto.robotid);
            Assert.Equal("power", proto.data[1].性能类型);
            Assert.Equal(3, proto.data[2].性能等级);
            Assert.Equal(300, proto.data[2].血量上限);
            Assert.Equal(30, proto.data[2].射击初速度上限);
            Assert.Equal(typeof(S1BattleProto2022ClientTalentDataNotify), S1ProtoDef.GetProtoType(S1ProtoDef.ID_S1BattleProto2022ClientTalentDataNotify));
        }
    }

    [Fact]
    public void BitHelpers_SetAndReadAFieldAndKeepTheOtherBits()
    {
        // datalen and version share one word. Rewriting datalen to 5 must keep version 3.
        var header = new ProtoV1Header();
        header.datalen = 0x0ABC;
        header.version = 3;
        Assert.Equal(0x0ABC, header.datalen);
        Assert.Equal(3, header.version);

        header.datalen = 5;
        Assert.Equal(5, header.datalen);
        Assert.Equal(3, header.version);

        var module = new module_propert_t();
        module.id = 31;
        module.sub_type = 6;
        // id is written a second time, after 31, so its old bits must be cleared without touching
        // sub_type.
        module.id = 2;
        Assert.Equal(2, module.id);
        Assert.Equal(6, module.sub_type);
        Assert.Equal(2, Marshal.SizeOf(typeof(module_propert_t)));

        uint word = 0xFFFFFFFF;
        // Writing the 8-bit field at bit 8 into all ones: 0xFFFFFFFF becomes 0xFFFF12FF, and
        // reading the same field gives back 0x12.
        ProtoManager.SetBitValueFromUInt32(ref word, 0x12, 8, 8);
        Assert.Equal(0xFFFF12FFu, word);
        Assert.Equal(0x12u, ProtoManager.GetBitValueFromUInt32(word, 8, 8));
    }
}
