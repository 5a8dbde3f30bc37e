/*
 * Thrown when no valid licence can be read. TerminateImmediately asks the caller to stop the
 * application, as LicensingService does.
 */
using System;

namespace beldaLor.Application.Licensing;

[Serializable]
public class InvalidLicenseException : Exception
{
    public bool TerminateImmediately { get; private set; }

    public InvalidLicenseException(string message, bool terminateImmediately = false) : base(message)
    {
        TerminateImmediately = terminateImmediately;
    }
}
