/*
 * Exposes two anonymous POST sign-in routes, api/Login for agents and api/Login/CRM for CRM users.
 * Both pass the body's fields to the injected manager and turn its result into a response through
 * one shared helper.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using React.New.VelvaTec.Call.Models;

namespace React.New.VelvaTec.Call.Controller
{
    /// <summary>
    /// Sign-in: dato is the user and dato_2 the password; answers the token, or 401.
    /// </summary>
    [Route("api/[controller]")]
    [ApiController]
    public class LoginController : ControllerBase
    {
        private readonly IJwtAuthenticationManager _jwtAuthenticationManager;
        public LoginController(IJwtAuthenticationManager jwtAuthenticationManager)
        {
            _jwtAuthenticationManager = jwtAuthenticationManager;
        }

        [HttpPost]
        [AllowAnonymous]
        public IActionResult Authenticate(Flujo_ingreso flujo_In)
        {
            return Respuesta(_jwtAuthenticationManager.Authenticate(flujo_In.dato, flujo_In.dato_2));
        }

        [HttpPost]
        [AllowAnonymous]
        [Route("CRM")]
        public IActionResult AuthenticateCRM(Flujo_ingreso flujo_In)
        {
            return Respuesta(_jwtAuthenticationManager.AuthenticateCRM(flujo_In.dato, flujo_In.dato_2));
        }

        /// <summary>
        /// A null result from the manager means an unknown user or a wrong password and gives 401.
        /// Any other string is sent back with 200 as the whole body.
        /// </summary>
        private IActionResult Respuesta(string token)
        {
            return token == null ? Unauthorized() : Ok(token);
        }
    }
}
