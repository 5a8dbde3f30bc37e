/*
 * Handles error callbacks from the protection runtime without showing any dialog. ShowMessage
 * first sets up logging through beldaLor.Configuration. It then logs a fatal message chosen by the
 * numeric error code and by the entries of the parameters dictionary. Finally it returns the fixed
 * answer that SelectButton assigns to the requested button set.
 */
using System;
using System.Collections.Generic;
using NLog;
using NLog.Fluent;

public class UserMessage
{
    public void StartupMessage(string copyProtectionSystem)
    {
    }

    /// <summary>
    /// The "Buttons" parameter is unboxed straight into this type, and a value outside these
    /// members makes SelectButton throw.
    /// </summary>
    private enum Buttons
    {
        Ok,
        OkCancel,
        AbortRetryIgnore,
        YesNoCancel,
        YesNo,
        RetryCancel
    }

    /// <summary>
    /// None is declared, but SelectButton never returns it.
    /// </summary>
    public enum DialogResult
    {
        None,
        Ok,
        Cancel,
        Abort,
        Retry,
        Ignore,
        Yes,
        No,
    }

    public DialogResult ShowMessage(int axProtectorErrorCode, Dictionary<string, object> parameters)
    {

        // This runs on every call, but ConfigureLogger returns at once when NLog already has a
        // configuration, so only the first call builds targets.
        beldaLor.Configuration.ConfigureLogger(beldaLor.Configuration.BuildConfiguration(Environment.GetCommandLineArgs()));

        // Without a "Buttons" entry a lone Ok button is assumed, which yields DialogResult.Ok.
        Buttons buttons = Buttons.Ok;

        if (parameters.ContainsKey("Buttons"))
        {
            buttons = (Buttons)parameters["Buttons"];
        }

        string msg;

        switch (axProtectorErrorCode)
        {
            case 100000: //Runtime version does not match
                // Both version entries must be present; a missing key makes the dictionary indexer
                // throw KeyNotFoundException.
                Version runtimeReq = (Version)parameters["RequiredVersion"];
                Version runtimeInst = (Version)parameters["InstalledVersion"];

                msg = string.Format("TELDEVEL CodeMeter: Installed runtime version: {0}, required runtime version: {1}", runtimeInst, runtimeReq);
                Log.Fatal().Message(msg).Write();

                return SelectButton(buttons);
            case 100006: //Certified time elapsed
                msg = "TELDEVEL CodeMeter: The certified time has elapsed. Please update the certified time.";
                Log.Fatal().Message(msg).Write();

                return SelectButton(buttons);
            case 100007: //Certified time will elapse
                msg = "TELDEVEL CodeMeter: The Certified Time will elapse in the near future.";
                Log.Fatal().Message(msg).Write();

                return SelectButton(buttons);
            // These codes are answered without writing any log entry.
            case 100002:
            case 100004:
            case 100001:
            case 100008:
            case 100011:
                return SelectButton(buttons);
            default:
                // Any other code logs one fatal line per license entry, and each entry must carry
                // ErrorCode, FirmCode, ProductCode, FeatureCode and ErrorText.
                if(parameters.ContainsKey("Licenses"))
                {
                    foreach (Dictionary<string, object> license in (List<Dictionary<string, object>>)parameters["Licenses"])
                    {
                        Log.Fatal().Message(string.Format("TELDEVEL CodeMeter: Error {0}: License {1}:{2}:{3}, ", license["ErrorCode"], license["FirmCode"], license["ProductCode"], license["FeatureCode"]) + string.Format("{0}", license["ErrorText"])).Write();
                    }
                }

                return SelectButton(buttons);
        }
    }

    /// <summary>
    /// Picks the declining or cancelling choice where the set offers one: YesNo gives No,
    /// AbortRetryIgnore gives Abort, and OkCancel gives Cancel.
    /// </summary>
    private DialogResult SelectButton(Buttons buttons)
    {
        switch(buttons)
        {
            case Buttons.Ok:
                return DialogResult.Ok;
            case Buttons.OkCancel:
                return DialogResult.Cancel;
            case Buttons.AbortRetryIgnore:
                return DialogResult.Abort;
            case Buttons.YesNoCancel:
                return DialogResult.Cancel;
            case Buttons.YesNo:
                return DialogResult.No;
            case Buttons.RetryCancel:
                return DialogResult.Cancel;
            default:
                throw new ArgumentOutOfRangeException(nameof(buttons), buttons, null);
        }
    }
}
