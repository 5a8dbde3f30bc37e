/*
 * Handles a table with no fields: Start opens it with zero fields, and End or EndOffset closes it.
 * The unpacked form is TableHandle. AttachHandle copies nothing, so CreateHandle always returns an
 * empty handle, and End writes an empty table for any non-null handle.
 */
namespace com.teldevel.cps.rt;

public struct RootTable : IWireMessage
{
  private FieldBuffer table;

  public static void Start(ProtoWriter builder) => builder.StartTable(0);

  public static RootTable GetRootAs(ByteStore buffer)
  {
    return RootTable.GetRootAsInto(buffer, new RootTable());
  }

  public TableHandle CreateHandle()
  {
    TableHandle obj = new TableHandle();
    this.AttachHandle(obj);
    return obj;
  }

  public static void ValidateVersion() => ProtoRuntime.CheckVersion();

  public void Init(int position, ByteStore buffer)
  {
    this.table = new FieldBuffer(position, buffer);
  }

  public static ResultWrapper<RootTable> End(ProtoWriter builder, TableHandle handle)
  {
    // A null handle writes nothing and returns a default result; otherwise the handle's contents
    // play no part.
    if (handle == null)
      return new ResultWrapper<RootTable>();
    RootTable.Start(builder);
    return RootTable.EndOffset(builder);
  }

  public void AttachHandle(TableHandle handle)
  {
  }

  public static ResultWrapper<RootTable> EndOffset(ProtoWriter builder) => new ResultWrapper<RootTable>(builder.EndTable());

  public ByteStore Buffer()
  {
    return this.table.GetBuffer();
  }

  public RootTable Assign(int position, ByteStore buffer)
  {
    this.Init(position, buffer);
    return this;
  }

  public static RootTable GetRootAsInto(
    ByteStore buffer,
    RootTable target)
  {
    // The int at the buffer's current position, added to that position, gives the table's
    // location.
    return target.Assign(buffer.GetInt(buffer.Position()) + buffer.Position(), buffer);
  }
}
