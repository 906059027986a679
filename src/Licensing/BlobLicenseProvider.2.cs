using System.ComponentModel;

namespace Licensing
{
	/// <summary>Provides a license provider.</summary>
	partial class BlobLicenseProvider : LicenseProvider
	{
	}
}
