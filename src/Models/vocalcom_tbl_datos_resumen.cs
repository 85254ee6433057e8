using System;
using System.ComponentModel.DataAnnotations;

namespace React.New.VelvaTec.Call.Models
{
    /// <summary>
    /// The count of a campaign's rows in one EstadoGestion (sp_RS_CuadroResumenOUT_v3).
    /// </summary>
    public class vocalcom_tbl_datos_resumen
    {
        [Key]
        public string EstadoGestion { get; set; }
        public Nullable<int> Cantidad { get; set; }
    }
}
