/*
 * Partial role service built from AutoMapper, the old database context, the dashboard and
 * datasource services, and a logger. ToViewModel turns a Role into a RoleViewModel by calling
 * RoleToModel with includeUsers set to false. RoleToModel fills in only the role's identity, text
 * fields and claim types.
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
using System.Security.Principal;


namespace beldaLor.Application.Controllers.UserManagement;

public partial class RoleManagementService
{
    private readonly IMapper _mapper;
    private readonly OldBeldaLorDbContext _db;
    private readonly DashboardService _dashService;
    private readonly DatasourceService _datasourceService;
    private readonly ILogger<RoleManagementService> _logger;

    public RoleManagementService(
            IMapper mapper,
            OldBeldaLorDbContext db,
            DashboardService dashService,
            DatasourceService datasourceService,
            ILogger<RoleManagementService> logger)
    {
        _mapper = mapper;
        _db = db;
        _dashService = dashService;
        _datasourceService = datasourceService;
        _logger = logger;
    }

    private RoleViewModel ToViewModel(Role role) => RoleToModel(role, false);

    /// <summary>
    /// Copies the role's data and claims into a model (no caller asks for its users).
    /// </summary>
    private RoleViewModel RoleToModel(Role role, bool includeUsers)
    {
        // Only Id, Name, Description, Domain and Claims are set. The access lists and UserIds stay
        // null, and the AccessLevel members keep their default. Claims keeps just each ClaimType,
        // in order and with duplicates, so a role with no claims gives an empty list. A null
        // role.Claims makes Select throw ArgumentNullException.
        var model = new RoleViewModel
        {
            Id = role.Id,
            Name = role.Name,
            Description = role.Description,
            Domain = role.Domain,
            Claims = role.Claims.Select(c => c.ClaimType).ToList()
        };
        return model;
    }
}

/// <summary>
/// Role data plus the access lists and member ids a role can carry.
/// </summary>
public class RoleViewModel
{
    public AccessLevel GlobalDatasourceAccess { get; set; }
    public IList<Datasource> DatasourceAccess { get; set; }
    public IList<string> Claims { get; set; }
    public string Name { get; set; }
    public int? Id { get; set; }
    public AccessLevel GlobalFolderAccess { get; set; }
    public IList<int> UserIds { get; set; }
    public IList<Folder> FolderAccess { get; set; }
    public IList<DatasourceConnection> DatasourceConnectionAccess { get; set; }
    public IList<Dashboard> DashboardAccess { get; set; }
    public string Domain { get; set; }
    public string Description { get; set; }
}

/// <summary>
/// Carries the same four access members as RoleViewModel, without identity, claims or users.
/// </summary>
public class AccessModel
{
    public AccessLevel GlobalDatasourceAccess { get; set; }
    public IList<Datasource> DatasourceAccess { get; set; }
    public AccessLevel GlobalFolderAccess { get; set; }
    public IList<Folder> FolderAccess { get; set; }
}
