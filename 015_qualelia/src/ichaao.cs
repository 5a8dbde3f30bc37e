/*
 * Partial members of ichaao: private Sources and Stores collections, typed try-get and enumeration
 * helpers for ab and ichaae items that are passed to the base class, and read-only access to ichaf
 * and Catalog.
 */
using System.Collections.Generic;

public sealed partial class ichaao : ici
{
    private ichaai<ichaau> Sources
        => iw;

    public bool ichae(string name, out ab item)
        => base.idf<ab>(name, out item);

    private ichaai<ak> Stores
        => iv;

    public IEnumerable<ab> ichag()
        => base.idl<ab>();

    public IEnumerable<ichaae> ichad()
        => base.idl<ichaae>();

    public bool ichab(string name, out ichaae item)
        => base.idf<ichaae>(name, out item);

    public ichaat ichaf
        => iu;

    public ichaaq Catalog
        => it;
}
