/*
 * A SeriesCollection2 subclass that adds only a private, read-only Revision number.
 */
namespace qualelia.Computations;
public class NamedSeriesCollection : SeriesCollection2 {
    private long Revision {
        get {
            return this.icbi;
        }
    }
}
