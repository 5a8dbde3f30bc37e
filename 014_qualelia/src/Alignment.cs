/*
 * Four alignment choices, with None as the default zero value.
 */
namespace qualelia.Computations;
public enum Alignment
{
    None = 0,
    Left = 1,
    Center = 2,
    Right = 3,
}
