using System;
using beldaLor.Domain;
using beldaLor.Domain.Configurations;
using beldaLor.Shared;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using beldaLor.Domain.UserManagement.Identity;
using Microsoft.AspNetCore.Server.Kestrel.Core;
using Newtonsoft.Json;
using NLog;
using CodeMeter;
using beldaLor.Domain.UserManagement;

/// <summary>
/// Exposes the CodeMeter clock, not the system clock, so license time checks follow the dongle's
/// time.
/// </summary>
public class CodeMeterTime : CmTime
{
    public DateTime GetCurrentDateTime()
    {
        // Calls the base method directly, so an override cannot stand in for the CodeMeter time.
        return base.GetDateTime();
    }
}
