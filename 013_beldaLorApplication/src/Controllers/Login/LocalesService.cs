/*
 * Finds the languages available to the client by scanning two asset folders under the content
 * root, one for UI translations and one for the help manual. Each read of Locales or ManualLocales
 * rescans the disk, so files added at run time show up without a restart.
 */
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Logging;
using Path = System.IO.Path;

namespace beldaLor.Application.Controllers.Login
{
    public class LocalesService(IWebHostEnvironment hostingEnvironment, ILogger<LocalesService> logger)
    {
        public static string AssetsPath;
        private readonly string LocalesRelativePath = Path.Combine("ClientApp", "src", "assets", "locale");
        private readonly string ManualRelativePath = Path.Combine("ClientApp", "src", "assets", "help");
        private const string SignalsPrefix = "signals_";

        private IWebHostEnvironment HostingEnvironment { get; } = hostingEnvironment;

        private ILogger<LocalesService> Logger { get; } = logger;

        public List<string> ManualLocales => ListLocales(ManualRelativePath);
        public List<string> Locales => ListLocales(LocalesRelativePath);

        /// <summary>
        /// Names (without extension) of the entries of a client asset folder, signal translations
        /// left out; empty, with a warning, when the folder is missing.
        /// </summary>
        private List<string> ListLocales(string relativePath)
        {
            // The relative path is combined with the content root; for example, root "/app" gives
            // "/app/ClientApp/src/assets/locale".
            var folder = Path.Combine(HostingEnvironment.ContentRootPath, relativePath);
            if (!Directory.Exists(folder))
            {
                Logger.LogWarning("No locale folder {Folder}.", folder);
                return new List<string>();
            }
            // Files and subfolders are both listed, and extensions are dropped before Distinct.
            // For example, "de.json", "en.json", an "en" folder and "signals_de.json" yield ["de",
            // "en"]. The prefix test and the ordering are case-sensitive and use the current
            // culture.
            return Directory.EnumerateFileSystemEntries(folder)
                .Select(Path.GetFileNameWithoutExtension)
                .Where(name => !name.StartsWith(SignalsPrefix))
                .Distinct()
                .OrderBy(name => name)
                .ToList();
        }
    }
}
