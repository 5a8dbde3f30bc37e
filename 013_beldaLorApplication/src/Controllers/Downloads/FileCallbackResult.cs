/*
 * A FileResult that holds a content type and a non-null asynchronous callback taking a Stream and
 * an ActionContext, exposed read-only through Callback.
 */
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
            // A null callback throws ArgumentNullException here, so Callback is never null after
            // construction.
            _callback = callback ?? throw new ArgumentNullException(nameof(callback));
        }

        public Func<Stream, ActionContext, Task> Callback
        {
            get { return _callback; }
        }
    }
}
