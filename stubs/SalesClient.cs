// Stand-in for the licence server's client (com.quadanix.sales, Licensing2): the activation
// service can't be reached from here, so this client always refuses. No licence packet is handed
// out and the local licence is never activated.
using System;
using System.Text;

namespace com.quadanix.sales
{
    public static class Sales
    {
        public const string License_Status_OK = "OK";
        public const string License_Status_Reached = "Reached";
        public const string License_Status_Invalid = "Invalid";

        // Every code is refused as not valid, and no packet is returned.
        public static string ActivateLicense(string activationCode, string productName, byte[] requestData, out byte[] licensePacket)
        {
            licensePacket = null;
            return License_Status_Invalid;
        }
    }

    public class ActivationException : Exception
    {
        public ActivationException(string message) : base(message) { }
    }

    public class LicenseInfo
    {
        public int ExpirationDays { get; private set; }

        public bool IsActivated()
        {
            return false;
        }

        public int GetDaysPassed()
        {
            return 0;
        }
    }

    public static class LicenseStore
    {
        public static LicenseInfo GetLicense()
        {
            return new LicenseInfo();
        }
    }
}

namespace Licensing2
{
    public static class CommercialItem
    {
        // The activation request describes this machine by its name.
        public static byte[] GetArray()
        {
            return Encoding.Unicode.GetBytes(Environment.MachineName);
        }

        // No packet is ever accepted here: the local licence stays unactivated.
        public static void Process_LicensePacket(byte[] licensePacket)
        {
            throw new com.quadanix.sales.ActivationException("The licence packet was not accepted.");
        }
    }
}
