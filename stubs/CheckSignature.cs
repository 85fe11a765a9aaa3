// Stand-in for the Senparc.Weixin.MP package, which no registry here serves: the platform's
// signature check alone.
using System;
using System.Security.Cryptography;
using System.Text;

namespace Senparc.Weixin.MP
{
    public static class CheckSignature
    {
        // SHA1 of token, timestamp and nonce sorted and joined, as lower-case hex.
        public static bool Check(string signature, string timestamp, string nonce, string token)
        {
            string[] parts = { token, timestamp, nonce };
            Array.Sort(parts, StringComparer.Ordinal);
            byte[] hash = SHA1.HashData(Encoding.UTF8.GetBytes(string.Concat(parts)));
            return Convert.ToHexStringLower(hash) == signature;
        }
    }
}
