/*
 * ParentHolder subclass holding an IMemberSource owner and a member name, both readonly and
 * exposed through public getters.
 */
namespace qualelia.Computations
{
    public sealed class NamedMember : ParentHolder
    {
        readonly IMemberSource owner;
        readonly string name;

        public string Name
        {
            get
            {
                return name;
            }
        }

        public IMemberSource Owner
        {
            get
            {
                return owner;
            }
        }
    }
}
