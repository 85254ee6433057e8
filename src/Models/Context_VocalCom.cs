/*
 * Gives Entity Framework Core access to the VocalCom SQL Server database, with one set per row
 * type that the report procedures return. Startup supplies the connection string, and the test
 * host adds a SQLite-backed command interceptor through these same options.
 */
using Microsoft.EntityFrameworkCore;

namespace React.New.VelvaTec.Call.Models
{
    /// <summary>
    /// The VocalCom database; every set is read only through its stored procedures.
    /// </summary>
    public class Context_VocalCom : DbContext
    {
        public Context_VocalCom(DbContextOptions<Context_VocalCom> options) : base(options)
        {
        }

        /// <summary>
        /// Every row type marks its first property with [Key], which EF Core needs in order to map
        /// it. Examples are IdLlamada for call rows, Oid or IdRegistro for campaign rows, Carga for
        /// loads and EstadoGestion for summary counts.
        /// </summary>
        public DbSet<VW_IN_LH_Pensionados> vW_IN_LH_Pensionados { get; set; }
        public DbSet<vocalcom_Resultante_in_Tipificaciones> vocalcom_Resultante_In_Tipificaciones { get; set; }
        public DbSet<CRM_vocalcom_CLIENTE_IVR> cRM_Vocalcom_CLIENTE_IVRs { get; set; }
        public DbSet<CLIENTE_VIDEOLLAMADAS> cLIENTE_VIDEOLLAMADAs { get; set; }
        public DbSet<vocalcom_Resultante_out_lh> vocalcom_Resultante_Out_Lhs { get; set; }
        public DbSet<CRM_vocalcom_cargas> cRM_Vocalcom_Cargas { get; set; }
        public DbSet<vocalcom_tbl_datos_resumen> vocalcom_Tbl_Datos_Resumens { get; set; }
        public DbSet<vocalcom_detalle_resultante_out> vocalcom_Detalle_Resultante_Outs { get; set; }
        public DbSet<VW_DATA_CLIENTE> vW_DATA_CLIENTEs { get; set; }
        public DbSet<tbl_DATOS_ADICIONALES_WF_CONTROL> tbl_DATOS_ADICIONALES_WF_CONTROLs { get; set; }
        public DbSet<tbl_DATOS_ADICIONALES_WF> tbl_DATOS_ADICIONALES_WFs { get; set; }
    }
}
