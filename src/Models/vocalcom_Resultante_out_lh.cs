using System;
using System.ComponentModel.DataAnnotations;

namespace React.New.VelvaTec.Call.Models
{
    /// <summary>
    /// One outbound campaign with the count of its loaded rows (sp_Campana_Resultante_out_lh_v2).
    /// </summary>
    public class vocalcom_Resultante_out_lh
    {
        [Key]
        public int Oid { get; set; }
        public string Campana { get; set; }
        public string FechaCarga { get; set; }
        public Nullable<int> Registros { get; set; }
    }
}
