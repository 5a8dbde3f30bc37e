/*
 * Declares an untyped lookup of calculation information by module number.
 */
namespace qualelia
{
  public interface IInspectraCalculationInformationProvider
  {
    object GetInspectraCalculationInformation(int moduleNumber);
  }
}
