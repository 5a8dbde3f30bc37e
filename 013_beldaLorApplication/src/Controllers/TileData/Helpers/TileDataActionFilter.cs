/*
 * An MVC filter attribute that takes the LicenseManager by constructor injection and keeps it in a
 * read-only field. It overrides no filter method, so actions see only ActionFilterAttribute's
 * default behavior.
 */
using System;
using beldaLor.Application.Licensing;
using beldaLor.Shared;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ActionConstraints;
using Microsoft.AspNetCore.Mvc.Controllers;
using Microsoft.AspNetCore.Mvc.Filters;
using Newtonsoft.Json;
using NLog;
using Software.Licensing;
using Newtonsoft.Json.Linq;

namespace beldaLor.Application.Controllers.TileData.Helpers
{
    /// <summary>
    /// Action filter needed during initialization only.
    /// </summary>
    public class TileDataActionFilter : ActionFilterAttribute
    {
        private readonly LicenseManager _licenseManager;

        public TileDataActionFilter(LicenseManager licenseManager)
        {
            _licenseManager = licenseManager;
        }
    }
}
