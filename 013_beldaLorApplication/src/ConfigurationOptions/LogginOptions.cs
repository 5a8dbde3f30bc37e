/*
 * Exposes this assembly's version as a string, read once when the class is first used.
 */
using System;
using System.Security.Cryptography;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Identity;
using Microsoft.Extensions.Logging;
using beldaLor.Domain.OldEntities;
using beldaLor.Infrastructure;

namespace beldaLor.Application.ConfigurationOptions;

public static class LogginOptions
{
    public static string Version { get; private set; }

    static LogginOptions()
    {
        // Null when the assembly carries no version, because ?. stops before ToString.
        Version = typeof(LogginOptions).Assembly.GetName().Version?.ToString();
    }
}
