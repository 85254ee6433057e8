/*
 * Declares two authentication methods, each taking two strings and returning a string, for
 * implementations to supply.
 */
using Microsoft.IdentityModel.Tokens;
using React.New.VelvaTec.Call.Clases;
using System.IdentityModel.Tokens.Jwt;
using System.Security.Claims;

namespace React.New.VelvaTec.Call
{
    public interface IJwtAuthenticationManager
    {
        string Authenticate(string dato, string dato_2);
        string AuthenticateCRM(string dato, string dato_2);
    }
}
