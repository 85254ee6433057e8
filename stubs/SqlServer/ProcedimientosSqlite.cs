// Stand-in for the SQL Server that holds the VocalCom procedures: answers each "exec NAME @a=@pN"
// with the SELECT that VocalCom.sql holds for NAME, run on a fresh in-memory SQLite database.
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore.Diagnostics;

namespace React.New.VelvaTec.Call.Stubs
{
    public class ProcedimientosSqlite : DbCommandInterceptor, IDbConnectionInterceptor
    {
        /// <summary>
        /// The tables and rows first, then one part for each procedure: its name, a new line, its SELECT.
        /// </summary>
        private static readonly string[] Partes = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "VocalCom.sql")).Split("-- PROCEDURE ");

        public ValueTask<InterceptionResult> ConnectionOpeningAsync(DbConnection connection, ConnectionEventData eventData, InterceptionResult result, CancellationToken cancellationToken = default)
        {
            return ValueTask.FromResult(InterceptionResult.Suppress());
        }

        public override ValueTask<InterceptionResult<DbDataReader>> ReaderExecutingAsync(DbCommand command, CommandEventData eventData, InterceptionResult<DbDataReader> result, CancellationToken cancellationToken = default)
        {
            var nombre = Regex.Match(command.CommandText, @"exec\s+(\w+)").Groups[1].Value;
            var procedimiento = Partes.Skip(1).Select(p => p.Split('\n', 2)).FirstOrDefault(p => p[0].Trim() == nombre)
                ?? throw new InvalidOperationException($"Could not find stored procedure '{nombre}'.");
            var conexion = new SqliteConnection("Data Source=:memory:");
            conexion.Open();
            var sqlite = conexion.CreateCommand();
            sqlite.CommandText = Partes[0];
            sqlite.ExecuteNonQuery();
            sqlite.CommandText = procedimiento[1];
            foreach (Match parametro in Regex.Matches(command.CommandText, @"(@\w+)\s*=\s*@(p\d+)"))
            {
                sqlite.Parameters.AddWithValue(parametro.Groups[1].Value, command.Parameters[parametro.Groups[2].Value].Value);
            }
            return ValueTask.FromResult(InterceptionResult<DbDataReader>.SuppressWithResult(sqlite.ExecuteReader(CommandBehavior.CloseConnection)));
        }
    }
}
