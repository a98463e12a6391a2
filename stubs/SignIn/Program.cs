// Stand-in for the sign-in service, which is outside TALDAREN (stubs/, README).
// Usage: dotnet run --project stubs/SignIn -- <login> [hours]
// Prints a JWT for <login>, signed with TALDAREN.API's AuthOptions (issuer and key), valid for [hours] (default 12).
// TALDAREN.API takes the login from the token as the current employee (Employee.Login).
using System.Security.Claims;
using Microsoft.IdentityModel.JsonWebTokens;
using Microsoft.IdentityModel.Tokens;
using TALDAREN.API.Auth;

if (args.Length == 0)
{
    Console.Error.WriteLine("usage: SignIn <login> [hours]");
    return 1;
}

var hours = args.Length > 1 ? double.Parse(args[1]) : 12;
Console.WriteLine(TokenIssuer.CreateToken(args[0], TimeSpan.FromHours(hours)));
return 0;

public static class TokenIssuer
{
    public static string CreateToken(string login, TimeSpan lifetime) => new JsonWebTokenHandler().CreateToken(new SecurityTokenDescriptor
    {
        Issuer = AuthOptions.Issuer,
        Subject = new ClaimsIdentity([new Claim(JwtRegisteredClaimNames.UniqueName, login)]),
        Expires = DateTime.UtcNow.Add(lifetime),
        SigningCredentials = new SigningCredentials(AuthOptions.GetSymmetricSecurityKey(), SecurityAlgorithms.HmacSha256)
    });
}
