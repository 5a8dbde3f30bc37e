namespace beldaLor.DataProcessing.Services;

/// <summary>
/// The service through which the datasource, download and virtual-signal controllers reach the
/// computation engine. They call none of its members, so it holds none.
/// </summary>
public interface IComputationEngineService
{
}

public class ComputationEngineService : IComputationEngineService
{
}
