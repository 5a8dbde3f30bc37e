/*
 * A controller under api/role that only callers meeting the ManageUsers policy reach; Program
 * defines that policy as requiring the ManageUsers claim. It keeps the injected role service and a
 * typed logger, and declares no actions.
 */
using beldaLor.Shared;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using AutoMapper;
using Microsoft.AspNetCore.Identity;
using Microsoft.Extensions.Logging;
using Microsoft.Net.Http.Headers;
using Newtonsoft.Json;

namespace beldaLor.Application.Controllers.UserManagement
{
    [Authorize("ManageUsers")]
    [NonReferenceSerialization]
    [Route("api/role")]
    public class RoleController : Controller
    {
        private readonly RoleManagementService _roleService;
        private readonly ILogger<RoleController> _logger;

        public RoleController(RoleManagementService roleService, ILogger<RoleController> logger)
        {
            _roleService = roleService;
            _logger = logger;
        }
    }
}
