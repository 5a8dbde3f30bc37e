using beldaLor.Infrastructure;
using System.DirectoryServices.AccountManagement;
using System.Security.Claims;
using System.Net.Http;
using System.Runtime;
using beldaLor.Domain.OldEntities;
using AutoMapper;
using beldaLor.Domain.Models;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using beldaLor.Application.Controllers.AppSettings;
using beldaLor.Application.Controllers.Downloads;
using beldaLor.Application.Controllers.UserManagement.Helpers;
using Microsoft.AspNetCore.Identity;
using Microsoft.Extensions.Hosting;
using Microsoft.AspNetCore.Hosting;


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

    /// <summary>
    /// ToViewModel always passes false to UserToModel, so every call site gets that one variant of
    /// the mapping.
    /// </summary>
    private UserViewModel ToViewModel(User u) => UserToModel(u, false);
}

/// <summary>
/// User shape exchanged with the client, combining profile settings, own access and assigned roles.
/// </summary>
public class UserViewModel
{
    public IList<string> Claims { get; set; }
    public AccessLevel GlobalDatasourceAccess { get; set; }
    /// <summary>
    /// Derived access sits beside the user's own global access, so the two are kept as separate
    /// values.
    /// </summary>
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
    /// <summary>
    /// Roles are nested as full RoleViewModel objects rather than ids.
    /// </summary>
    public IList<RoleViewModel> Roles { get; set; }
    /// <summary>
    /// Carries a password in plain text on input, so this model should not be logged as a whole.
    /// </summary>
    public string Password { get; set; }
    public AccessLevel GlobalFolderAccess { get; set; }
}

/// <summary>
/// Self-service profile edit; OldPassword comes alongside the new Password.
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
