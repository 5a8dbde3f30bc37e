/*
 * Instantiable helper class that has only a public parameterless constructor.
 */
using beldaLor.Domain.OldEntities;

public class TextHelpers
{
    public TextHelpers() { }
}
