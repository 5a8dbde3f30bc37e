/*
 * A numbered group of archive elements, with a title and tokens, that can be compared.
 */
using System;

public partial class ElementGroup : IComparable<ElementGroup>
{
    private readonly ArchiveReader archive;
    private readonly int id;
    private string title;
    private readonly TokenCollection tokens;

    public int Id
    {
        get { return id; }
    }
}
