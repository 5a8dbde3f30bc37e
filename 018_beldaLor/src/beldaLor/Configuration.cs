/*
 * Builds the application's settings and its NLog logging. BuildConfiguration picks a data root
 * through BuildApplicationDataRoot and BuildContentRoot. It reads config.json from that root plus
 * environment variables with the ASPNETCORE_ prefix, then adds the root itself and a default
 * database path. ConfigureLogger reads that root and the loglevel setting to attach a file target
 * and a console target, so it expects a configuration produced by BuildConfiguration.
 * ConfigureLogger skips its work when NLog is already configured, and BuildConfiguration does so
 * when ConfigurationRoot is set.
 */
using System;
using System.IO;
using Microsoft.Extensions.Configuration;
using NLog;
using NLog.Targets;
using NLog.Config;
using NLog.Filters;
using NLog.Conditions;
using NLog.Layouts;

namespace beldaLor
{
    /// <summary>
    /// Class for settings read from json config files.
    /// </summary>
    public static class Configuration
    {
        public const string DatabasePathKey = "databasePath";
        public const string ApplicationDataRootKey = "applicationDataRoot";
        public const string ConfigFileName = "config.json";
        public const string DatabaseName = "beldaLorv2.db";
        /// <summary>
        /// Machine-wide fallback folder under the common application data directory. It is chosen
        /// only when config.json is found here but not in the content root.
        /// </summary>
        private static readonly string _applicationDataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"qualelia\beldaLor");

        /// <summary>
        /// BuildConfiguration returns this cached root instead of rebuilding whenever it is not
        /// null.
        /// </summary>
        public static IConfigurationRoot ConfigurationRoot = null;

        public static void ConfigureLogger(IConfigurationRoot configuration)
        {
            //If logger is already configured do not reconfigure it
            if (LogManager.Configuration != null)
                return;

            LoggingConfiguration config = new LoggingConfiguration();

            // Options for all Logging Fluent Targets
            SimpleLayout fileLayout = new SimpleLayout("${date:format=HH\\:mm\\:ss.fff} | ${level:uppercase=true:padding=-5} | ${logger} | ${message} ${exception:format=ToString}");

            // Step 3. Define targets
            FileTarget fileTarget = new FileTarget()
            {
                EnableArchiveFileCompression = true, // Zip when archived
                ArchiveOldFileOnStartup = true,
                MaxArchiveFiles = 20,
                ArchiveFileName = Path.Combine(configuration[ApplicationDataRootKey], @"log", "beldaLor_{#}.zip"), //Archive file format
                ArchiveNumbering = ArchiveNumberingMode.DateAndSequence, //Add date and increasing numbers to the archived files
                ArchiveEvery = FileArchivePeriod.Day, // Archive log files every day
                ArchiveDateFormat = "yyyy-MM-dd", // Set the correct ArchiveDateFormat
                FileName = Path.Combine(configuration[ApplicationDataRootKey], @"log", "beldaLor.txt"), //Output file
                Layout = fileLayout
            };

            config.AddTarget("file", fileTarget);

            ColoredConsoleTarget consoleTarget = new ColoredConsoleTarget() {
                DetectConsoleAvailable = true,
                Layout = fileLayout
            };

            config.AddTarget("console", consoleTarget);

            // Step 4. Define rules
            var loglevel = LogLevel.FromString(configuration["loglevel"] ?? LogLevel.Info.ToString());

            // Excludes useless Kestrel exceptions that appear whenever the UI is closed

            var filter = new ConditionBasedFilter
            {
                Action = FilterResult.Ignore,
                Condition = @"equals(logger, 'Microsoft.AspNetCore.Server.Kestrel') and '${exception:format=Message}' == 'The CancellationTokenSource has been disposed.'"
            };

            // Both rules use the same minimum level and the same filter, so the file and the
            // console receive identical events.
            config.LoggingRules.Add(new LoggingRule("*", loglevel, fileTarget) { Filters = { filter } });

            //Log messages from level Info (default) and higher
            config.LoggingRules.Add(new LoggingRule("*", loglevel, consoleTarget) { Filters = { filter } });

            // Step 5. Activate the configuration
            LogManager.Configuration = config;
        }

        public static IConfigurationRoot BuildConfiguration(string[] args)
        {
            if (ConfigurationRoot != null)
                return ConfigurationRoot;

            IConfigurationBuilder builder = new ConfigurationBuilder();

            string applicationDataRoot = BuildApplicationDataRoot();

            // AddJsonFile is not marked optional, so Build throws if config.json is absent from
            // the root. Environment variables are added after it, so they override JSON values,
            // and the ASPNETCORE_ prefix is stripped from their keys.
            builder.SetBasePath(applicationDataRoot)
                   .AddJsonFile(ConfigFileName)
                   .AddEnvironmentVariables("ASPNETCORE_");

            IConfigurationRoot config = builder.Build();

            // This overwrites any applicationDataRoot value from the file or the environment with
            // the folder actually used.
            config[ApplicationDataRootKey] = applicationDataRoot;

            // Default path example: root C:\app gives C:\app\db\beldaLorv2.db.
            if (string.IsNullOrEmpty(config[DatabasePathKey]))
                config[DatabasePathKey] = Path.Combine(applicationDataRoot, "db", DatabaseName);

            return config;
        }

        /// <summary>
        /// The content root wins if it holds config.json, then the machine-wide folder if it does.
        /// Otherwise the content root is returned anyway.
        /// </summary>
        public static string BuildApplicationDataRoot()
        {
            if (File.Exists(Path.Combine(BuildContentRoot(), ConfigFileName)))
                return BuildContentRoot();

            if (File.Exists(Path.Combine(_applicationDataPath, ConfigFileName)))
                return _applicationDataPath;

            return BuildContentRoot();
        }

        /// <summary>
        /// Uses the executable's base directory when it contains a wwwroot folder, and otherwise
        /// the process's current working directory.
        /// </summary>
        public static string BuildContentRoot()
        {
            string baseDirectory = AppDomain.CurrentDomain.BaseDirectory;

            if (Directory.Exists(Path.Combine(baseDirectory, "wwwroot")))
                return baseDirectory;

            return Directory.GetCurrentDirectory();
        }
    }
}
