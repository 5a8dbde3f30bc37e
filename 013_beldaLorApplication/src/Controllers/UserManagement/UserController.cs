/*
 * A controller under api/user that only callers meeting the ManageUsers policy reach; Program
 * defines that policy as requiring the ManageUsers claim. It keeps the injected user service and a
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
    [Route("api/user")]
    public class UserController : Controller
    {
        private readonly UserManagementService _userService;
        private readonly ILogger<UserController> _logger;

        public UserController(UserManagementService userService, ILogger<UserController> logger)
        {
            _userService = userService;
            _logger = logger;
        }
    }
}
