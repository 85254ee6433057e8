using System;
using System.ComponentModel.DataAnnotations;

namespace React.New.VelvaTec.Call.Models
{
    /// <summary>
    /// One loaded row of an outbound campaign (sp_resultante_Campana_out_lh_v2).
    /// </summary>
    public class vocalcom_detalle_resultante_out
    {
        [Key]
        public int IdRegistro { get; set; }
        public Nullable<int> Oid { get; set; }
        public string Rut { get; set; }
        public string Telefono { get; set; }
        public string EstadoGestion { get; set; }
    }
}
