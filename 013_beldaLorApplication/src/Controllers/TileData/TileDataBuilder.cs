/*
 * Abstract base shared by every tile builder. It holds the request model, the datasource, the
 * application settings snapshot, a cancellation token and a file-name display flag. It also holds
 * a lazily created iddpi, the value count, the downloadable metadata and an icak engine.
 */
using System;
using System.Buffers.Text;
using System.Threading;
using beldaLor.DataProcessing.Data;
using beldaLor.DataProcessing.Models;
using beldaLor.Domain.OldEntities;
using beldaLor.Application.Controllers.AppSettings;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Options;

namespace beldaLor.Application.Controllers.TileData;

public abstract class TileDataBuilder
{
    protected QueryRequestModel Request;
    protected Datasource Datasource;
    protected IOptionsSnapshot<AppSetting> AppSetting;
    protected CancellationToken Ct;
    /// <summary>
    /// Being public and const, this key is readable outside the builders as
    /// TileDataBuilder.ZoomFilterKey.
    /// </summary>
    public const string ZoomFilterKey = "_Timestamp";
    protected bool DisplayOnlyFileNames;
    /// <summary>
    /// Lazy&lt;T&gt; creates its value on the first read of Value and returns that same instance on
    /// every later read.
    /// </summary>
    protected Lazy<iddpi> LazyCachedComputationEngine;

    protected iddpi CachedComputationEngine { get; }

    protected int ValueCount { get; }
    protected iddpl DownloadableMetadata { get; }
    protected icak ComputationEngine { get; }

    protected int StringSamples { get; }
}
