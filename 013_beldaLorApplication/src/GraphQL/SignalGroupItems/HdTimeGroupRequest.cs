namespace beldaLor.Application.GraphQL.SignalGroupItems
{
    public sealed class HdTimeGroupRequest : SignalGroupRequest
    {
        /// <summary>
        /// Get-only, so it is set only at construction or by binding.
        /// </summary>
        public int GroupNumber { get; }
    }
}
