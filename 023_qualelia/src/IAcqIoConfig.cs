/*
 * Interface whose only member, Dummy, takes no parameters and returns nothing.
 */
namespace qualelia
{
    public interface IAcqIoConfig
    {
        void Dummy();
    }
}
