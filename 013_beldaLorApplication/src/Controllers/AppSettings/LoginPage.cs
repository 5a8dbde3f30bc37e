namespace beldaLor.Application.Controllers.AppSettings;

/// <summary>
/// This class represents AppSettings LoginPage so all the properties are specific to LoginPage
/// </summary>
public class LoginPage
{
    /// <summary>
    /// Parameterless constructor lets the configuration binder create the object.
    /// </summary>
    public LoginPage() { }
    public string HtmlContentPath { get; set; }
    public string HtmlContent { get; set; }
    /// <summary>
    /// Non-nullable, so a missing setting binds as zero.
    /// </summary>
    public int HtmlContentWidth { get; set; }
    public string IconPath { get; set; }
    public string HeaderText { get; set; }
}
