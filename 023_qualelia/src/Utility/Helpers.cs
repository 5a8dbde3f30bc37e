/*
 * Static utilities: setting the remoting custom-errors mode through reflection, raising events so
 * each subscriber runs on the thread its target requires, turning Win32 error codes into text,
 * reversibly XOR-masking strings as hex, and testing HRESULT signs. Apart from the fixed mask
 * bytes in Crypt, the classes hold no state.
 */
using System;
using System.Text;
using System.Runtime.Remoting;
using System.Reflection;
using System.Globalization;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Management;
using System.Net.NetworkInformation;

namespace qualelia.Utility
{
    public class RemotingHelper
    {

        public static void SetCustomErrors(int val)
        {
            // we cannot use RemotingConfiguration.CustomErrorsMode, because .NET version 1.0 does not
            // support setting it to off
            Assembly ass = typeof(RemotingConfiguration).Assembly;

            // The handler instance is only used to reach its Type. The private static _errorMode
            // field is then written, with val converted by its numeric value to the internal
            // CustomErrorsModes enum.
            object configHandler = ass.CreateInstance("System.Runtime.Remoting.RemotingConfigHandler", false, BindingFlags.NonPublic | BindingFlags.Static, null, null, null, null);

            FieldInfo errorModeField = configHandler.GetType().GetField("_errorMode", BindingFlags.Static | BindingFlags.NonPublic);
            Type errorModeType = ass.GetType("System.Runtime.Remoting.CustomErrorsModes");
            object errorMode = Enum.ToObject(errorModeType, val);
            errorModeField.SetValue(configHandler, errorMode);
        }
    }

    public class EventInvoker
    {
        public static void Invoke(Delegate del, params object[] args)
        {
            Delegate d = del;
            if (d == null) return;

            // Dispatches each subscriber separately, so each one can be marshalled to its own
            // target's thread.
            Delegate[] list = d.GetInvocationList();
            foreach (Delegate del2 in list)
                InvokeDelegate(del2, args);
        }

        static void InvokeDelegate(Delegate del, object[] args)
        {
            ISynchronizeInvoke asi = del.Target as ISynchronizeInvoke;
            if (asi != null)
            {
                // A target already on its own thread is called directly, and its exceptions reach
                // the caller. When marshalling is needed, the call blocks until the target thread
                // has run it, and exceptions from that path are discarded.
                if (asi.InvokeRequired == false)
                    del.DynamicInvoke(args);
                else
                {
                    try
                    {
                        asi.Invoke(del, args);
                    }
                    catch { }
                }
            }
            else
            {
                del.DynamicInvoke(args);
            }
        }


        public static void BeginInvoke(Delegate del, params object[] args)
        {
            Delegate d = del;
            if (d == null) return;

            Delegate[] list = d.GetInvocationList();
            foreach (Delegate del2 in list)
                BeginInvokeDelegate(del2, args);
        }

        static void BeginInvokeDelegate(Delegate del, object[] args)
        {
            ISynchronizeInvoke asi = del.Target as ISynchronizeInvoke;
            if (asi != null)
            {
                try
                {
                    // ISynchronizeInvoke targets are always queued without waiting, even when
                    // called from their own thread. Other targets still run synchronously on the
                    // calling thread.
                    asi.BeginInvoke(del, args);
                }
                catch { }
            }
            else
            {
                del.DynamicInvoke(args);
            }
        }
    }

    public class Error
    {
        public static string GetLastErrorMessage()
        {
            // GetLastWin32Error only holds a code set by a P/Invoke call declared with
            // SetLastError, so call this right after that call, before another call overwrites it.
            return GetErrorMessage(Marshal.GetLastWin32Error());
        }

        public static string GetErrorMessage(int win32Error)
        {
            Win32Exception e = new Win32Exception(win32Error);
            return e.Message;
        }
    }

    public class Crypt
    {
        static byte[] key = new byte[] { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06 };

        /// <summary>
        /// XORs each UTF-8 byte with the key byte at the same position modulo the key length and
        /// writes two uppercase hex digits per byte after "0x". A 3-byte text therefore becomes
        /// "0x" followed by 6 digits.
        /// </summary>
        public static string Encrypt(string msg)
        {
            if (msg == "")
                return msg;

            try
            {
                StringBuilder sb = new StringBuilder("0x");
                System.Text.Encoding s = new System.Text.UTF8Encoding();
                byte[] bmsg = s.GetBytes(msg);
                for (int i = 0; i < bmsg.Length; i++)
                {
                    bmsg[i] = (byte)(bmsg[i] ^ key[i % key.Length]);
                    sb.Append(bmsg[i].ToString("X2"));
                }
                return sb.ToString();
            }
            catch (Exception) { }
            return msg;
        }

        public static string Decrypt(string msg)
        {
            // Only text starting with "0x" counts as masked; "abc" comes back unchanged. XORing
            // again restores the original bytes, and an odd trailing digit is dropped by the
            // division by two.
            if (!msg.StartsWith("0x"))
                return msg;

            try
            {
                msg = msg.Substring(2);
                byte[] bmsg = new byte[msg.Length / 2];
                int i;
                for (i = 0; i < bmsg.Length; i++)
                {
                    bmsg[i] = byte.Parse(msg.Substring(i * 2, 2), NumberStyles.HexNumber);
                    bmsg[i] = (byte)(bmsg[i] ^ key[i % key.Length]);
                }
                Encoding s = new System.Text.UTF8Encoding();
                return s.GetString(bmsg);
            }
            catch (Exception) { };
            return msg;
        }
    }

    public class HResult
    {
        public static bool Succeeded(int hResult)
        {
            // An HRESULT signals failure in its sign bit, so any negative value is an error, and
            // zero or any positive value (such as S_FALSE = 1) is success.
            return hResult >= 0;
        }

        public static bool Failed(int hResult)
        {
            return hResult < 0;
        }
    }
}
