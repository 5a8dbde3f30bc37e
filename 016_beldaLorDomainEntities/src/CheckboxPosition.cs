/*
 * Names the side, left or right, a checkbox is placed on.
 */
namespace beldaLor.Domain.Entities
{
    public enum CheckboxPosition
    {
        Left,
        Right
    }
}
