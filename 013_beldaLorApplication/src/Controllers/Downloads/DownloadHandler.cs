/*
 * Abstract base for download handlers, filled by its primary constructor from a request, an
 * old-model datasource and a PdcConfiguration. Subclasses must supply DefinePaths, Validate and
 * CanHandle. They may also override the file name, how a path is opened, and whether paths are
 * validated, which defaults to true.
 */
using beldaLor.Domain.Entities;
using beldaLor.Domain.OldEntities;
using PdcConfiguration = beldaLor.Domain.OldEntities.PdcConfiguration;
using Path = System.IO.Path;

namespace beldaLor.Application.Controllers.Downloads
{
    public abstract partial class DownloadHandler(DownloadRequest request, Datasource datasource, PdcConfiguration pdcConfiguration)
    {
        /// <summary>
        /// Index format for file tree entries; for example, string.Format with 3 gives "[3]".
        /// </summary>
        protected const string FileTreeStackIndexFormat = "[{0}]";
        protected const string FileTreeFileName = "filetree.txt";

        protected DownloadRequest Request { get; } = request;

        protected abstract IEnumerable<string> DefinePaths();

        /// <summary>
        /// Default name is the last path segment; for example, "C:\data\run.txt" gives "run.txt".
        /// </summary>
        protected virtual string DefineFileName(string path) => Path.GetFileName(path);

        protected Datasource Datasource { get; } = datasource;

        public abstract bool Validate();

        /// <summary>
        /// Read-only access with FileShare.ReadWrite, so the file still opens while another process
        /// has it open for writing.
        /// </summary>
        protected virtual Stream OpenStream(string path) => new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);

        protected PdcConfiguration PdcConfiguration { get; } = pdcConfiguration;

        protected virtual bool ShouldValidatePaths() => true;

        /// <summary>
        /// Whether this handler serves the request.
        /// </summary>
        public abstract bool CanHandle();
    }
}
