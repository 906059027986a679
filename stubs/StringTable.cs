// Stand-in for StringLookup.StringTable, the program's hidden string table. Per the project's
// owner the hidden strings are not decoded: GetString returns an empty string for every id.
// ComputeHash does real hashing (MD5, 16 bytes).
using System.Security.Cryptography;

namespace StringLookup
{
    public static class StringTable
    {
        public static string GetString(int id)
        {
            return "";
        }

        public static byte[] ComputeHash(byte[] data)
        {
            using (MD5 md5 = MD5.Create())
            {
                return md5.ComputeHash(data);
            }
        }
    }
}
