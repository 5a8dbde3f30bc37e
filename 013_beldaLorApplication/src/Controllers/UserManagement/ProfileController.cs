/*
 * A controller under api/profile that requires an authenticated user. It keeps the injected
 * AutoMapper mapper and the user management service in read-only fields and declares no actions.
 */
using beldaLor.Shared;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using AutoMapper;
using Microsoft.AspNetCore.Identity;

namespace beldaLor.Application.Controllers.UserManagement
{
    [NonReferenceSerialization]
    [Authorize]
    [Route("api/profile")]
    public class ProfileController : Controller
    {
        private readonly IMapper _mapper;
        private readonly UserManagementService _userService;

        public ProfileController(IMapper mapper, UserManagementService userService)
        {
            _mapper = mapper;
            _userService = userService;
        }
    }
}
