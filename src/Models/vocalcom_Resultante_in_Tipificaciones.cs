using System.ComponentModel.DataAnnotations;

namespace React.New.VelvaTec.Call.Models
{
    /// <summary>
    /// A call's disposition, as sp_api_IN returns it for @pTYPE Tipificacion.
    /// </summary>
    public class vocalcom_Resultante_in_Tipificaciones
    {
        [Key]
        public int IdLlamada { get; set; }
        public string Fecha { get; set; }
        public string Agente { get; set; }
        public string Tipificacion { get; set; }
    }
}
