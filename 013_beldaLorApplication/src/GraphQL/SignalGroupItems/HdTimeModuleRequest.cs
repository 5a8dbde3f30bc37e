namespace beldaLor.Application.GraphQL.SignalGroupItems
{
    public sealed class HdTimeModuleRequest : SignalGroupRequest
    {
        /// <summary>
        /// Get-only, so it is set only at construction or by binding.
        /// </summary>
        public int ModuleNumber { get; }
    }
}
