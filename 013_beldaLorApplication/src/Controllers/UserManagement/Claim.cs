namespace beldaLor.Application.Controllers.UserManagement;

/// <summary>
/// The claims stored in the authentication cookie and used by [Authorize] attribute to check user account rights.
/// </summary>
public static class Claim
{
	/// <summary>
	/// nameof makes each value equal to its constant's name, so renaming a constant changes the
	/// stored claim value.
	/// </summary>
	public const string ViewDashboards = nameof(ViewDashboards);
	public const string EditDashboards = nameof(EditDashboards);
	public const string ManageDatasources = nameof(ManageDatasources);
	public const string ManageUsers = nameof(ManageUsers);
	public const string ManageSettings = nameof(ManageSettings);
	public const string ChangeOwnPassword = nameof(ChangeOwnPassword);
}
