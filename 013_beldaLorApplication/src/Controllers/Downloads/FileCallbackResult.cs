using System;
using Newtonsoft.Json;
using System.Threading.Tasks;
using System.IO;
using Newtonsoft.Json.Linq;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Net.Http.Headers;

namespace beldaLor.Application.Controllers.Downloads
{
    public partial class FileCallbackResult : FileResult
    {
        private readonly Func<Stream, ActionContext, Task> _callback;

        public FileCallbackResult(string contentType, Func<Stream, ActionContext, Task> callback)
            : base(contentType)
        {
            _callback = callback ?? throw new ArgumentNullException(nameof(callback));
        }

        /// <summary>
        /// Sends the content type and, when a download name is set, an attachment disposition,
        /// then lets the callback write the body straight into the response.
        /// </summary>
        public override Task ExecuteResultAsync(ActionContext context)
        {
            var response = context.HttpContext.Response;
            response.ContentType = ContentType;
            if (!string.IsNullOrEmpty(FileDownloadName))
            {
                var disposition = new ContentDispositionHeaderValue("attachment");
                disposition.SetHttpFileName(FileDownloadName);
                response.Headers[HeaderNames.ContentDisposition] = disposition.ToString();
            }
            return _callback(response.Body, context);
        }

        /// <summary>
        /// Receives the response stream and the action context, and writes the file body when the
        /// result runs.
        /// </summary>
        public Func<Stream, ActionContext, Task> Callback
        {
            get { return _callback; }
        }
    }
}
