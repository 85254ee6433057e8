/*
 * Runs the whole program in memory through WebApplicationFactory, with the ProcedimientosSqlite
 * interceptor added so procedure calls are answered by SQLite, then checks sign-in, authorization
 * and each report's rows over HTTP. One Fabrica, and so one host, is shared by the class's tests,
 * while each test instance creates its own client. Tokens come from the real Login routes and
 * travel as Bearer headers, so every report case also exercises signing and validation with the
 * configured key.
 */
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using React.New.VelvaTec.Call.Models;
using React.New.VelvaTec.Call.Stubs;
using Xunit;

namespace React.New.VelvaTec.Call.Tests
{
    /// <summary>
    /// The program's own host, with the SQL Server stand-in that stubs/SqlServer starts it with.
    /// </summary>
    public class Fabrica : WebApplicationFactory<Program>
    {
        /// <summary>
        /// ConfigureDbContext adds the interceptor on top of the options Startup registers, so
        /// UseSqlServer stays configured while reader commands are answered by SQLite.
        /// </summary>
        protected override void ConfigureWebHost(IWebHostBuilder builder)
        {
            builder.ConfigureServices(services => services.ConfigureDbContext<Context_VocalCom>(options => options.AddInterceptors(new ProcedimientosSqlite())));
        }
    }

    public class ConectorVocalComTests : IClassFixture<Fabrica>
    {
        private readonly HttpClient cliente;

        public ConectorVocalComTests(Fabrica fabrica)
        {
            cliente = fabrica.CreateClient();
        }

        private Task<HttpResponseMessage> Post(string ruta, string cuerpo, string token = null)
        {
            var mensaje = new HttpRequestMessage(HttpMethod.Post, "api/" + ruta) { Content = new StringContent(cuerpo, Encoding.UTF8, "application/json") };
            // A null token sends no Authorization header at all, which is how SinTokenResponde401
            // reaches the route unauthenticated.
            mensaje.Headers.Authorization = token == null ? null : new AuthenticationHeaderValue("Bearer", token);
            return cliente.SendAsync(mensaje);
        }

        private async Task<string> Token(string ruta, string usuario, string clave)
        {
            var respuesta = await Post(ruta, JsonSerializer.Serialize(new { dato = usuario, dato_2 = clave }));
            // A 401 at sign-in fails the calling test here. The body read next is the raw token
            // text, used as is in the Bearer header.
            respuesta.EnsureSuccessStatusCode();
            return await respuesta.Content.ReadAsStringAsync();
        }

        [Fact]
        public async Task SinTokenResponde401()
        {
            // With no header the request is not authenticated, so the expected answer is 401
            // rather than 403.
            Assert.Equal(HttpStatusCode.Unauthorized, (await Post("ConectorVocalCom/VocalCom/vw_IN", "{}")).StatusCode);
        }

        [Fact]
        public async Task ClaveEquivocadaResponde401()
        {
            // The CRM user with the agent's password: Token returns null and Respuesta answers
            // 401.
            var respuesta = await Post("Login/CRM", "{\"dato\":\"supervisor\",\"dato_2\":\"agente123\"}");
            Assert.Equal(HttpStatusCode.Unauthorized, respuesta.StatusCode);
        }

        [Fact]
        public async Task TokenDeAgenteResponde403()
        {
            var token = await Token("Login", "agente", "agente123");
            // The agent's token is valid but has only the Name claim, so the WF report is expected
            // to answer 403 rather than 401.
            Assert.Equal(HttpStatusCode.Forbidden, (await Post("ConectorVocalCom/VocalCom/WF", "{}", token)).StatusCode);
        }

        /// <summary>
        /// Signed in as the CRM user; filas is each row's values joined by commas, rows by semicolons.
        /// </summary>
        [Theory]
        [InlineData("vw_IN", "{\"dato\":\"vw_IN\",\"dato_1\":\"6001\"}", "1,2026-12-01,6001,56911111111,ana,11111111-1")]
        [InlineData("vw_IN", "{\"dato\":\"vw_IN\"}", "1,2026-12-01,6001,56911111111,ana,11111111-1;2,2026-12-03,6002,56922222222,luis,22222222-2")]
        [InlineData("vw_IN/Tipificacion", "{\"dato\":\"Tipificacion\",\"dato_4\":\"luis\"}", "4,2026-12-03,luis,Reclamo")]
        [InlineData("vw_IN/EPA", "{\"dato\":\"EPA\",\"dato_2\":\"2026-12-02\"}", "6,2026-12-03,22222222-2,56922222222,3")]
        [InlineData("vw_IN/VideoLlamadas", "{\"dato\":\"VideoLlamadas\",\"dato_3\":\"2026-12-02\",\"dato_5\":\"11111111-1\"}", "7,2026-12-02,ana,11111111-1,300")]
        [InlineData("Cliente/Resultante", "{\"dato\":\"Tipificacion\",\"dato_6\":\"56922222222\"}", "4,2026-12-03,22222222-2,56922222222,Reclamo")]
        [InlineData("ResultanteAcumulado", "{\"dato\":\"2026-12-01\",\"dato_1\":\"2026-12-03\"}", "10,Pensionados,2026-12-01,2")]
        [InlineData("Detalle/Cargas", "{\"dato\":\"Pensiones\"}", "C1,Pensionados diciembre;C3,Pensionados diciembre 2")]
        [InlineData("ResultanteAcumulado/Resumen", "{\"dato\":\"Pensionados\",\"dato_1\":\"C1\"}", "Contactado,1;No contesta,1")]
        [InlineData("ResultanteAcumulado/Detalle", "{\"dato\":\"20\"}", "4,20,44444444-4,56944444444,Contactado")]
        [InlineData("WFControl", "{}", "1,11111111-1,Pendiente;2,22222222-2,Procesado")]
        [InlineData("WF", "{}", "1,11111111-1,Aprobado;2,33333333-3,Rechazado")]
        public async Task CadaReporteDevuelveLasFilasDeSuCuerpo(string ruta, string cuerpo, string filas)
        {
            // Every case signs in through Login/CRM, so its token carries the CRM_Supervisor role.
            var token = await Token("Login/CRM", "supervisor", "supervisor123");
            var respuesta = await Post("ConectorVocalCom/VocalCom/" + ruta, cuerpo, token);
            respuesta.EnsureSuccessStatusCode();
            var json = JsonDocument.Parse(await respuesta.Content.ReadAsStringAsync()).RootElement;
            // Flattens the JSON array in the order the response writes its properties. For
            // example, [{EstadoGestion:"Contactado",Cantidad:1},{EstadoGestion:"No
            // contesta",Cantidad:1}] becomes "Contactado,1;No contesta,1", and numbers and strings
            // compare alike as text.
            Assert.Equal(filas, string.Join(";", json.EnumerateArray().Select(fila => string.Join(",", fila.EnumerateObject().Select(columna => columna.Value.ToString())))));
        }
    }
}
