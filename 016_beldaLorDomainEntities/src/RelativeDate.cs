/*
 * A key with an Advanced flag and an optional Value; it carries no id.
 */
namespace beldaLor.Domain.Entities;

public sealed class RelativeDate
{
    public RelativeDate(string key)
    {
        Key = key;
    }

    public string Key { get; set; }

    public bool Advanced { get; set; }

    public int? Value { get; set; }
}
