/*
 * Carries the theme part of the application settings: one colour.
 */
namespace beldaLor.Application.Controllers.AppSettings;

public class Theme
{
    public Theme() { }
    public string PrimaryColor { get; set; }
}
