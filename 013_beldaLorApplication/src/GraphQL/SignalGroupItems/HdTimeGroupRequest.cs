namespace beldaLor.Application.GraphQL.SignalGroupItems
{
    public sealed class HdTimeGroupRequest : SignalGroupRequest
    {
        /// <summary>
        /// Settable, so it can be set at construction or by binding.
        /// </summary>
        public int GroupNumber { get; set; }
    }
}
