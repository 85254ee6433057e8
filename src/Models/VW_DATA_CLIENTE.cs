using System.ComponentModel.DataAnnotations;

namespace React.New.VelvaTec.Call.Models
{
    /// <summary>
    /// A customer's call outcome, as sp_api_IN_Resultante_Cliente returns it.
    /// </summary>
    public class VW_DATA_CLIENTE
    {
        [Key]
        public int IdLlamada { get; set; }
        public string Fecha { get; set; }
        public string Rut { get; set; }
        public string Ani { get; set; }
        public string Tipificacion { get; set; }
    }
}
