// Stand-in start for the SQL Server that holds the VocalCom procedures: the program's own host,
// with its procedures answered on SQLite.
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using React.New.VelvaTec.Call.Models;

namespace React.New.VelvaTec.Call.Stubs
{
    public class Program
    {
        public static void Main(string[] args)
        {
            React.New.VelvaTec.Call.Program.CreateHostBuilder(args)
                .ConfigureServices(services => services.ConfigureDbContext<Context_VocalCom>(options => options.AddInterceptors(new ProcedimientosSqlite())))
                .Build()
                .Run();
        }
    }
}
