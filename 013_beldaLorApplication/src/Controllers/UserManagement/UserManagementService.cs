/*
 * Partial user service that signs users in by password and turns User entities into view models.
 * SignInAsync asks SignInManager to check the password with lockout counting on, and on failure it
 * returns at once with only the two status flags set. On success it loads the user, copies the
 * user's fields into the response through UserToModel, and then replaces Claims with those of the
 * signed-in principal. UserToModel is generic over UserViewModel subtypes, so the same copy fills
 * a fresh view model or the LoginResponse.
 */
using beldaLor.Infrastructure;
using System.DirectoryServices.AccountManagement;
using System.Security.Claims;
using System.Net.Http;
using System.Runtime;
using beldaLor.Domain.OldEntities;
using AutoMapper;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using beldaLor.Application.Controllers.AppSettings;
using beldaLor.Application.Controllers.Downloads;
using Microsoft.AspNetCore.Identity;
using Microsoft.Extensions.Hosting;
using Microsoft.AspNetCore.Hosting;
using beldaLor.Application.Controllers.Login;


namespace beldaLor.Application.Controllers.UserManagement;

public partial class UserManagementService
{
    private readonly IMapper _mapper;
    private readonly OldBeldaLorDbContext _db;
    private readonly DashboardService _dashService;
    private readonly DatasourceService _datasourceService;
    private readonly SignInManager<User> _signInManager;
    private readonly ILogger<UserManagementService> _logger;
    private readonly IWebHostEnvironment _webHostEnvironment;

    public UserManagementService(
            IMapper mapper,
            OldBeldaLorDbContext db,
            DashboardService dashService,
            DatasourceService datasourceService,
            SignInManager<User> signInManager,
            ILogger<UserManagementService> logger,
            IWebHostEnvironment webHostEnvironment)
    {
        _mapper = mapper;
        _db = db;
        _dashService = dashService;
        _datasourceService = datasourceService;
        _signInManager = signInManager;
        _logger = logger;
        _webHostEnvironment = webHostEnvironment;
    }

    private UserViewModel ToViewModel(User u) => UserToModel(u, false);

    /// <summary>
    /// Starts from a new UserViewModel, so the members UserToModel does not copy (access lists,
    /// Roles, Password) keep their defaults.
    /// </summary>
    private UserViewModel UserToModel(User u, bool includeRoles) => UserToModel(new UserViewModel(), u);

    /// <summary>
    /// Copies the user's own data and claims into the model (no caller asks for its roles).
    /// </summary>
    private static TModel UserToModel<TModel>(TModel model, User u) where TModel : UserViewModel
    {
        model.Id = u.Id;
        model.UserName = u.UserName;
        model.DisplayName = u.DisplayName;
        model.Email = u.Email;
        model.Domain = u.Domain;
        model.Language = u.Language;
        model.Timezone = u.Timezone;
        // With ?., the model's UnitSystem becomes null when the user has none, instead of
        // throwing.
        model.UnitSystem = u.UnitSystem?.ToString();
        model.Mode = u.Mode;
        model.DataEncoderOptions = u.DataEncoderOptions;
        // Keeps only the claim types, in order and with duplicates, and a null u.Claims makes
        // Select throw ArgumentNullException.
        model.Claims = u.Claims.Select(c => c.ClaimType).ToList();
        return model;
    }

    /// <summary>
    /// Signs a user in with the password (the authentication cookie is set on success; repeated
    /// failures lock the account out) and answers with the user's data and the claims of the user
    /// and its roles.
    /// </summary>
    public async Task<LoginResponse> SignInAsync(LoginRequest request)
    {
        // Null inputs become empty strings so the call always gets non-null arguments.
        // isPersistent false issues a cookie that lasts only for the browser session.
        var result = await _signInManager.PasswordSignInAsync(request.UserName ?? string.Empty,
            request.Password ?? string.Empty, isPersistent: false, lockoutOnFailure: true);
        // A two-factor or not-allowed result also has Succeeded false, so those cases reach the
        // caller as not authenticated and not locked out.
        var response = new LoginResponse { IsAuthenticated = result.Succeeded, LockedOut = result.IsLockedOut };
        if (!result.Succeeded)
        {
            // Only the user name and the lockout flag are logged, as structured values, and the
            // password is not.
            _logger.LogInformation("Sign-in of {UserName} refused (locked out: {LockedOut}).", request.UserName, result.IsLockedOut);
            // On this path Id, Claims and every other user field of the response remain null.
            return response;
        }

        // This lookup uses request.UserName as given, without the empty-string fallback used for
        // the password check.
        var user = await _signInManager.UserManager.FindByNameAsync(request.UserName);
        UserToModel(response, user);
        // The principal comes from the Identity claims factory, so its claims can differ from the
        // user's own claim list that UserToModel copied just before.
        var principal = await _signInManager.CreateUserPrincipalAsync(user);
        // This overwrites Claims with the type of each claim whose value equals "true" exactly
        // (case-sensitive), each type once. For example, (A,"true"), (A,"true"), (B,"false") and
        // (C,"True") give [A].
        response.Claims = principal.Claims.Where(c => c.Value == "true").Select(c => c.Type).Distinct().ToList();
        return response;
    }
}

/// <summary>
/// Holds the user fields copied from User plus access, role and password members. LoginResponse
/// derives from it, because the UserToModel constraint requires that.
/// </summary>
public class UserViewModel
{
    public IList<string> Claims { get; set; }
    public AccessLevel GlobalDatasourceAccess { get; set; }
    public AccessLevel GlobalDatasourceDerivedAccess { get; set; }
    public string Email { get; set; }
    public string Language { get; set; }
    public IList<DatasourceConnection> DatasourceConnectionAccess { get; set; }
    public string DisplayName { get; set; }
    public string UnitSystem { get; set; }
    public IList<Dashboard> DashboardAccess { get; set; }
    public string Domain { get; set; }
    public string UserName { get; set; }
    public int? Id { get; set; }
    public string Timezone { get; set; }
    public string Mode { get; set; }
    public string DataEncoderOptions { get; set; }
    public IList<Folder> FolderAccess { get; set; }
    public IList<Datasource> DatasourceAccess { get; set; }
    public AccessLevel GlobalDerivedAccess { get; set; }
    public IList<RoleViewModel> Roles { get; set; }
    public string Password { get; set; }
    public AccessLevel GlobalFolderAccess { get; set; }
}

/// <summary>
/// Holds the editable profile fields, with OldPassword beside Password. It does not derive from
/// UserViewModel, so UserToModel cannot fill it.
/// </summary>
public class ProfileViewModel
{
    public int? Id { get; set; }
    public string Domain { get; set; }
    public string OldPassword { get; set; }
    public string UnitSystem { get; set; }
    public string Language { get; set; }
    public string Password { get; set; }
    public string Timezone { get; set; }
    public string DataEncoderOptions { get; set; }
    public ProfileViewModel()
    {
    }

    public string Mode { get; set; }
    public string UserName { get; set; }
    public string Email { get; set; }
}
