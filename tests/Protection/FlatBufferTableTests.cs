using com.teldevel.cps.rt;
using Google.FlatBuffers;

namespace beldaLor.Tests.Protection;

/// <summary>
/// The runtime's flatbuffer tables (017 Equipment.cs, SegmentTables.cs) over Google.FlatBuffers.
/// </summary>
public class FlatBufferTableTests
{
    private static ByteStore Finish(ProtoWriter builder, int root)
    {
        builder.Finish(root);
        return new ByteStore(builder.SizedByteArray());
    }

    [Fact]
    public void EquipmentComesBackFromItsBuffer()
    {
        var source = new EquipmentObject();
        source.SetId(7);
        source.SetMana(120);
        source.SetWeapons(new List<byte> { 3, 1, 2 });
        source.SetHp(55);
        var builder = new ProtoWriter(64);
        ByteStore store = Finish(builder, Equipment.CreateEquipment(builder, source).Value);

        Assert.True(new Verifier(store, new Options()).VerifyBuffer(null, false, EquipmentVerifier.VerifyEquipment));
        EquipmentObject read = Equipment.GetRootAs(store).Unpack();
        Assert.Equal((7u, 120u, 55u), (read.Id(), read.Mana(), read.Hp()));
        Assert.Equal(new byte[] { 3, 1, 2 }, read.Weapons());
    }

    [Fact]
    public void IdAndHpAddedOneByOneReadBackFromTheirOwnFields()
    {
        var builder = new ProtoWriter(64);
        Equipment.StartEquipment(builder);
        Equipment.AddId(builder, 7);
        Equipment.AddHp(builder, 55);
        Equipment equipment = Equipment.GetRootAs(Finish(builder, Equipment.EndEquipment(builder).Value));

        Assert.Equal((7u, 55u), (equipment.Id(), equipment.Hp()));
    }

    [Fact]
    public void OnlyAFieldThatWasWrittenCanBeChangedInPlace()
    {
        var source = new EquipmentObject();
        source.SetMana(10);
        var builder = new ProtoWriter(64);
        Equipment equipment = Equipment.GetRootAs(Finish(builder, Equipment.CreateEquipment(builder, source).Value));

        Assert.True(equipment.MutateMana(30));
        Assert.False(equipment.MutateId(4));
        Assert.Equal((30u, 0u, 0), (equipment.Mana(), equipment.Id(), equipment.WeaponsLength()));
        Assert.Null(equipment.WeaponsBytes());
    }

    [Fact]
    public void BytesKeepTheirOrderAndACutBufferFailsTheCheck()
    {
        var holder = new ByteListHolder();
        holder.SetBytes(new List<byte> { 9, 8, 7, 6 });
        var builder = new ProtoWriter(32);
        byte[] bytes = Finish(builder, BytesField.WriteHolder(builder, holder).Value).ToSizedArray();

        Assert.Equal(new byte[] { 9, 8, 7, 6 }, BytesField.Read(new ByteStore(bytes)).GetData());
        var cut = new ByteStore(bytes[..^4]);
        Assert.False(new Verifier(cut, new Options()).VerifyBuffer(null, false, TagValidation.IsValidTag));
    }
}
