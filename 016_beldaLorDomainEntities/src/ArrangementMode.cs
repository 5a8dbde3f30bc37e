/*
 * Names how items are laid out: in a row, a column or a grid.
 */
namespace beldaLor.Domain.Entities
{
    public enum ArrangementMode
    {
        Horizontal,
        Vertical,
        Grid
    }
}
