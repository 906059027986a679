using System.ComponentModel;

namespace LicenseGate
{
    /// <summary>
    /// The Pro check: validates this type through LicenseManager with BlobLicenseProvider as the
    /// provider, so it throws a LicenseException whenever no licence is in force.
    /// </summary>
    [LicenseProvider(typeof(Licensing.BlobLicenseProvider))]
    public class kcuyEETIV8EOCPeX52
    {
        public static void k7Oq156KqZ()
        {
            LicenseManager.Validate(typeof(kcuyEETIV8EOCPeX52));
        }
    }
}
