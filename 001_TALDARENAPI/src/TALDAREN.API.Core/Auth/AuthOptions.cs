/*
 * Supplies the token issuer name and builds a symmetric signing key from the key constant's ASCII
 * bytes, anew on each call.
 */
using Microsoft.IdentityModel.Tokens;
using System.Text;

namespace TALDAREN.API.Auth
{
    public static class AuthOptions
    {
        public const string Issuer = "TALDAREN.API";
        private const string Key = "YOUR_TOKEN_SIGNING_KEY_PLACEHOLDER";
        public static SymmetricSecurityKey GetSymmetricSecurityKey() => new SymmetricSecurityKey(Encoding.ASCII.GetBytes(Key));
    }
}
