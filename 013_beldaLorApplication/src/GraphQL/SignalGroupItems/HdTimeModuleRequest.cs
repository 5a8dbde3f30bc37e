namespace beldaLor.Application.GraphQL.SignalGroupItems
{
    public sealed class HdTimeModuleRequest : SignalGroupRequest
    {
        /// <summary>
        /// Settable, so it can be set at construction or by binding.
        /// </summary>
        public int ModuleNumber { get; set; }
    }
}
