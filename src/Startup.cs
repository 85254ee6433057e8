/*
 * Wires the API: controllers, the VocalCom context on SQL Server, JWT bearer authentication and
 * one shared JwtAuthenticationManager. It then builds a pipeline that routes, authenticates,
 * authorizes and runs the controller endpoints. The signing key from Jwt:Key and the user maps
 * from Usuarios:Agentes and Usuarios:CRM are read once, here.
 */
using System.Collections.Generic;
using System.Text;
using Microsoft.AspNetCore.Authentication.JwtBearer;
using Microsoft.AspNetCore.Builder;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.IdentityModel.Tokens;
using React.New.VelvaTec.Call.Models;

namespace React.New.VelvaTec.Call
{
    public class Startup
    {
        public Startup(IConfiguration configuration)
        {
            Configuration = configuration;
        }

        public IConfiguration Configuration { get; }

        public void ConfigureServices(IServiceCollection services)
        {
            services.AddControllers();
            services.AddDbContext<Context_VocalCom>(options => options.UseSqlServer(Configuration.GetConnectionString("VocalCom")));

            // One key signs the tokens that JwtAuthenticationManager issues and validates them here.
            var key = Configuration["Jwt:Key"];
            services.AddAuthentication(JwtBearerDefaults.AuthenticationScheme)
                .AddJwtBearer(options =>
                {
                    // Only the signature has to match. Issuer and audience checks are off because
                    // the issued tokens set neither, while lifetime is still checked by default,
                    // so the one-hour expiry holds.
                    options.TokenValidationParameters = new TokenValidationParameters
                    {
                        ValidateIssuerSigningKey = true,
                        IssuerSigningKey = new SymmetricSecurityKey(Encoding.UTF8.GetBytes(key)),
                        ValidateIssuer = false,
                        ValidateAudience = false
                    };
                });
            services.AddSingleton<IJwtAuthenticationManager>(new JwtAuthenticationManager(key,
                Configuration.GetSection("Usuarios:Agentes").Get<Dictionary<string, string>>(),
                Configuration.GetSection("Usuarios:CRM").Get<Dictionary<string, string>>()));
        }

        public void Configure(IApplicationBuilder app)
        {
            app.UseRouting();
            // Authentication must run after routing and before authorization; otherwise
            // authorization sees no signed-in user and protected routes answer 401.
            app.UseAuthentication();
            app.UseAuthorization();
            app.UseEndpoints(endpoints => endpoints.MapControllers());
        }
    }
}
