/*
 * Declares untyped lookups of PQU information by module and of all grids.
 */
namespace qualelia
{
  public interface IPQUInformationProvider
  {
    object GetPQUInformation(int moduleNumber);
    object GetAllPQUGrids();
  }
}
