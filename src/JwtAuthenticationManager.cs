/*
 * Issues signed tokens for users found in one of two user-to-password maps given at construction.
 * Authenticate checks the agent map; AuthenticateCRM checks the CRM map and adds a role claim.
 * Both go through one private builder, and Startup registers a single shared instance for every
 * request.
 */
using System;
using System.Collections.Generic;
using System.IdentityModel.Tokens.Jwt;
using System.Security.Claims;
using System.Text;
using Microsoft.IdentityModel.Tokens;

namespace React.New.VelvaTec.Call
{
    /// <summary>
    /// Checks a user and password against the users of the settings and issues a token that
    /// lasts one hour; CRM users also get the CRM_Supervisor role.
    /// </summary>
    public class JwtAuthenticationManager : IJwtAuthenticationManager
    {
        private readonly string key;
        private readonly IDictionary<string, string> agentes;
        private readonly IDictionary<string, string> crm;

        public JwtAuthenticationManager(string key, IDictionary<string, string> agentes, IDictionary<string, string> crm)
        {
            this.key = key;
            this.agentes = agentes;
            this.crm = crm;
        }

        public string Authenticate(string dato, string dato_2)
        {
            return Token(agentes, dato, dato_2);
        }

        public string AuthenticateCRM(string dato, string dato_2)
        {
            return Token(crm, dato, dato_2, new Claim(ClaimTypes.Role, "CRM_Supervisor"));
        }

        private string Token(IDictionary<string, string> usuarios, string dato, string dato_2, params Claim[] roles)
        {
            // A null user is looked up as an empty string, because a Dictionary throws on a null
            // key. A missing user, or a password that differs in any character (case included),
            // returns null.
            if (!usuarios.TryGetValue(dato ?? "", out var clave) || clave != dato_2)
            {
                return null;
            }
            var identidad = new ClaimsIdentity(roles);
            identidad.AddClaim(new Claim(ClaimTypes.Name, dato));
            var tokenHandler = new JwtSecurityTokenHandler();
            // No issuer or audience is set, which matches Startup turning those checks off. The
            // key's UTF-8 bytes here must be the same ones Startup validates with.
            var token = tokenHandler.CreateToken(new SecurityTokenDescriptor
            {
                Subject = identidad,
                Expires = DateTime.UtcNow.AddHours(1),
                SigningCredentials = new SigningCredentials(new SymmetricSecurityKey(Encoding.UTF8.GetBytes(key)), SecurityAlgorithms.HmacSha256)
            });
            return tokenHandler.WriteToken(token);
        }
    }
}
