/*
 * Builds a license key string from six segments, one per boolean flag, inside a lock on
 * SecondaryLock. A set flag makes its segment from bytes 3 and 11 of StringTable.ComputeHash over
 * the UTF-16 bytes of the matching GetIdentifierN value. A cleared flag instead hashes the key
 * built so far and takes a different byte pair, so that segment depends on every earlier segment.
 * Segments are written in the order q, e, n, o, p, r, which is not the parameter order, and all
 * but the last end with the separator from entry 56704.
 */
namespace Licensing
{
    internal partial class BlobLicenseProvider : System.ComponentModel.LicenseProvider
    {
        internal static string BuildLicenseKey(bool e, bool n, bool o, bool p, bool q, bool r)
        {
            // Only one build at a time runs under SecondaryLock, which any other code locking the
            // same object shares.
            lock (SecondaryLock)
            {
                string tempLicenseKey = "";
    			
                // q decides the first segment even though it is the fifth parameter.
                if (q)
                {
                    byte[] bytes = StringLookup.StringTable.ComputeHash(System.Text.Encoding.Unicode.GetBytes(GetIdentifier1()));
                    // The first segment assigns instead of appending. Each byte is formatted with
                    // the format string from entry 58332.
                    tempLicenseKey = bytes[3].ToString(StringLookup.StringTable.GetString(58332));  
                    tempLicenseKey += bytes[11].ToString(StringLookup.StringTable.GetString(58332)) + StringLookup.StringTable.GetString(56704);
                }
                else
                {
                    // Without q, the key starts from the fixed entry 58340 with no hashing, and
                    // later fallback segments are chained from it.
                    tempLicenseKey = StringLookup.StringTable.GetString(58340);
                }
    			
                // e, the first parameter, decides the second segment.
                if (e)
                {
                    byte[] bytes = StringLookup.StringTable.ComputeHash(System.Text.Encoding.Unicode.GetBytes(GetIdentifier2()));
                    tempLicenseKey += bytes[3].ToString(StringLookup.StringTable.GetString(58332));  
                    tempLicenseKey += bytes[11].ToString(StringLookup.StringTable.GetString(58332)) + StringLookup.StringTable.GetString(56704);
                }
                else
                {
                    // The fallback hashes the whole prefix, so changing any earlier segment also
                    // changes this one. For example, with only q and r set, segments two to five
                    // form a chain seeded by identifier 1's segment.
                    byte[] bytes = StringLookup.StringTable.ComputeHash(System.Text.Encoding.Unicode.GetBytes(tempLicenseKey));
                    tempLicenseKey += bytes[6].ToString(StringLookup.StringTable.GetString(58332));  
                    tempLicenseKey += bytes[7].ToString(StringLookup.StringTable.GetString(58332)) + StringLookup.StringTable.GetString(56704);
                }
                
                if (n)
                {
                    byte[] bytes = StringLookup.StringTable.ComputeHash(System.Text.Encoding.Unicode.GetBytes(GetIdentifier3()));
                    tempLicenseKey += bytes[3].ToString(StringLookup.StringTable.GetString(58332));  
                    tempLicenseKey += bytes[11].ToString(StringLookup.StringTable.GetString(58332)) + StringLookup.StringTable.GetString(56704);
                }
                else
                {
                    // The hash here covers the second segment as well, and this fallback uses byte
                    // pair 15 and 7.
                    byte[] bytes = StringLookup.StringTable.ComputeHash(System.Text.Encoding.Unicode.GetBytes(tempLicenseKey));
                    tempLicenseKey += bytes[15].ToString(StringLookup.StringTable.GetString(58332));  
                    tempLicenseKey += bytes[7].ToString(StringLookup.StringTable.GetString(58332)) + StringLookup.StringTable.GetString(56704);
                }
    			
    			if (o)
                {
                    byte[] bytes = StringLookup.StringTable.ComputeHash(System.Text.Encoding.Unicode.GetBytes(GetIdentifier4()));    
                    tempLicenseKey += bytes[3].ToString(StringLookup.StringTable.GetString(58332));  
                    tempLicenseKey += bytes[11].ToString(StringLookup.StringTable.GetString(58332)) + StringLookup.StringTable.GetString(56704);
                }
                else
                {
                    // This fallback uses byte pair 2 and 14.
                    byte[] bytes = StringLookup.StringTable.ComputeHash(System.Text.Encoding.Unicode.GetBytes(tempLicenseKey));
                    tempLicenseKey += bytes[2].ToString(StringLookup.StringTable.GetString(58332));  
                    tempLicenseKey += bytes[14].ToString(StringLookup.StringTable.GetString(58332)) + StringLookup.StringTable.GetString(56704);
                }
                
                if (p)
                {
                    byte[] bytes = StringLookup.StringTable.ComputeHash(System.Text.Encoding.Unicode.GetBytes(GetIdentifier5()));
                    tempLicenseKey += bytes[3].ToString(StringLookup.StringTable.GetString(58332));  
                    tempLicenseKey += bytes[11].ToString(StringLookup.StringTable.GetString(58332)) + StringLookup.StringTable.GetString(56704);
                }
                else
                {
                    // This fallback uses byte pair 1 and 9.
                    byte[] bytes = StringLookup.StringTable.ComputeHash(System.Text.Encoding.Unicode.GetBytes(tempLicenseKey));
                    tempLicenseKey += bytes[1].ToString(StringLookup.StringTable.GetString(58332));  
                    tempLicenseKey += bytes[9].ToString(StringLookup.StringTable.GetString(58332)) + StringLookup.StringTable.GetString(56704);
                }
                
                // r decides the final segment. Neither branch appends the separator, so the key
                // never ends with one.
                if (r)
                {
                    byte[] bytes = StringLookup.StringTable.ComputeHash(System.Text.Encoding.Unicode.GetBytes(GetIdentifier6()));
                    tempLicenseKey += bytes[3].ToString(StringLookup.StringTable.GetString(58332));  
                    tempLicenseKey += bytes[11].ToString(StringLookup.StringTable.GetString(58332));
                }
                else
                {
                    // This fallback uses byte pair 6 and 8. Changing any index, format or branch
                    // order gives a different key for the same flags and identifiers.
                    byte[] bytes = StringLookup.StringTable.ComputeHash(System.Text.Encoding.Unicode.GetBytes(tempLicenseKey));
                    tempLicenseKey += bytes[6].ToString(StringLookup.StringTable.GetString(58332));
    				tempLicenseKey += bytes[8].ToString(StringLookup.StringTable.GetString(58332));
                }
                
                return tempLicenseKey;
            }            
        }
    }
}
