using System.ComponentModel.DataAnnotations;

namespace React.New.VelvaTec.Call.Models
{
    /// <summary>
    /// An inbound call, as sp_api_IN returns it for @pTYPE vw_IN.
    /// </summary>
    public class VW_IN_LH_Pensionados
    {
        [Key]
        public int IdLlamada { get; set; }
        public string Fecha { get; set; }
        public string Did { get; set; }
        public string Ani { get; set; }
        public string Agente { get; set; }
        public string Rut { get; set; }
    }
}
