/*
 * Empty unpacked form of RootTable; passing a non-null instance makes RootTable.End write an empty
 * table.
 */
namespace com.teldevel.cps.rt;

public class TableHandle
{
}
