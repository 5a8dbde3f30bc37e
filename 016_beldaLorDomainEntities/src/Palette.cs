/*
 * Names color palettes, Custom among them; member order fixes each underlying integer value.
 */
namespace beldaLor.Domain.Entities
{
    public enum Palette
    {
        Amber,
        BlueGrey,
        Blue,
        Brown,
        Cyan,
        DeepOrange,
        DeepPurple,
        Green,
        Grey,
        Indigo,
        LightBlue,
        LightGreen,
        Lime,
        Orange,
        Pink,
        Purple,
        Red,
        Teal,
        Yellow,
        Custom,
        FireRed,
        OceanBlue
    }
}
