using System;
using System.Threading;
using CodeMeter;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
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

    /// <summary>
    /// Time between two readings of the licence.
    /// </summary>
    private static readonly TimeSpan LicenseCheckInterval = TimeSpan.FromMinutes(5);

    public LicensingService(IServiceProvider serviceProvider)
    {
        _serviceProvider = serviceProvider;
    }

    /// <summary>
    /// The tile licence state: Ok while licensing is active and a tile licence is free, else
    /// NotEnoughLicenses. The licence is read again first when the last reading is due.
    /// </summary>
    public LicensingState GetLicensingState()
    {
        CheckLicense();
        return new LicensingState
        {
            TileState = _isLicensingActive && _remainingLicensesToGive > 0 ? TileState.Ok : TileState.NotEnoughLicenses,
            TotalTileLicenses = _totalTileLicenses,
            UsedTileLicenses = _maxLicensesToGive - _remainingLicensesToGive
        };
    }

    /// <summary>
    /// Reads the licence from CodeMeter when the last reading is older than the check interval.
    /// Without a valid licence, licensing is inactive and no tile licence is given; a licence that
    /// must end the service at once stops the application.
    /// </summary>
    public void CheckLicense()
    {
        if (DateTime.UtcNow < _nextLicenseCheck)
        {
            return;
        }
        _nextLicenseCheck = DateTime.UtcNow + LicenseCheckInterval;

        try
        {
            ReadLicense();
            Logger.Info($"Licensed to {_licenseCustomer}: {_totalTileLicenses} tile licenses.");
        }
        catch (InvalidLicenseException e)
        {
            _isLicensingActive = false;
            _licenseCustomer = null;
            _totalTileLicenses = 0;
            _maxLicensesToGive = 0;
            _remainingLicensesToGive = 0;
            Logger.Warn($"No valid license: {e.Message}");
            if (e.TerminateImmediately)
            {
                _serviceProvider.GetRequiredService<IHostApplicationLifetime>().StopApplication();
            }
        }
    }

    /// <summary>
    /// Opens the base licence (without it nothing else is read), then counts the full and demo
    /// tile licences and the part of them in use.
    /// </summary>
    private void ReadLicense()
    {
        HCMSysEntry baseLicense = Access(CmEntitlements.ContainerEntitlementId)
            ?? throw new InvalidLicenseException(
                $"the base license cannot be opened (CodeMeter error {_codeMeter.CmGetLastErrorCode()}).");
        try
        {
            uint total = 0, used = 0;
            foreach (uint entitlementId in new[] { CmEntitlements.TileLicensEntitlementId, CmEntitlements.TileDemoLicenseEntitlementId })
            {
                HCMSysEntry tileLicense = Access(entitlementId);
                if (tileLicense == null)
                {
                    continue;
                }
                total += tileLicense.Quantity;
                used += tileLicense.UsedQuantity;
                _codeMeter.CmRelease(tileLicense);
            }

            _licenseCustomer = baseLicense.Text;
            _totalTileLicenses = (int)total;
            _maxLicensesToGive = (int)total;
            _remainingLicensesToGive = (int)(total - Math.Min(used, total));
            _isLicensingActive = true;
        }
        finally
        {
            _codeMeter.CmRelease(baseLicense);
        }
    }

    private HCMSysEntry Access(uint entitlementId) => _codeMeter.CmAccess(_firmCode.Item1, entitlementId);

    public void Dispose()
    {
        _shutdownCancellationTokenSource.Cancel();
        _shutdownCancellationTokenSource.Dispose();
    }
}
