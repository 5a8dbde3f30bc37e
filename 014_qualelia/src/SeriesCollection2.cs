/*
 * Series collection built on ExpiringCache. Add passes an item to icd and returns this so that
 * calls can chain, while Find and Children read items back through idg and idl, typed as
 * Collection.
 */
using qualelia.Computations.Structures;
using System.Collections;
using System.Collections.Generic;
namespace qualelia.Computations;

public class SeriesCollection2 : ExpiringCache {
    public IEnumerable<Collection> Children() {
        return this.idl<Collection>();
    }

    public SeriesCollection2 Add(Collection item) {
        this.icd(item);
        return this;
    }

    public Collection Find(string name) {
        return this.idg<Collection>(name);
    }
}
