/*
 * Holds a color code paired with a double upper limit.
 */
#nullable disable
namespace beldaLor.Domain.OldEntities
{
    public class StopLimit
    {
        public string ColorCode { get; set; }
        public double UpperLimit { get; set; }
    }
}
