using System;
using System.Threading;
using CodeMeter;
using NLog;


namespace beldaLor.Application.Licensing;

public partial class LicensingService : IDisposable
{
    private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

    private readonly IServiceProvider _serviceProvider;

    private readonly CancellationTokenSource _shutdownCancellationTokenSource = new();

    /// <summary>
    /// Volatile so other threads read fresh values without taking a lock.
    /// </summary>
    private volatile int _maxLicensesToGive;
    private volatile int _remainingLicensesToGive;
    private volatile bool _isLicensingActive;
    private volatile string _licenseCustomer;
    private volatile int _totalTileLicenses;

    /// <summary>
    /// Unlike the field above, this getter-only property has no setter shown, so it keeps its
    /// default.
    /// </summary>
    private int MaxLicensesToGive { get; }
    public string LicenseCustomer => _licenseCustomer;

    public bool IsLicensingActive => _isLicensingActive;

    private (uint, ushort) _firmCode;
    private string _productName;

    /// <summary>
    /// Fixed length of 32 bytes; the array is static and shared by every instance.
    /// </summary>
    private static readonly byte[] ProductCode = new byte[32];

    private readonly CodeMeter.Api _codeMeter = new();

    /// <summary>
    /// MinValue makes the first check fall due at once.
    /// </summary>
    private DateTime _nextLicenseCheck = DateTime.MinValue;
}
