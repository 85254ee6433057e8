using System;
using System.ComponentModel.DataAnnotations;

namespace React.New.VelvaTec.Call.Models
{
    /// <summary>
    /// A video call, as sp_api_IN returns it for @pTYPE VideoLlamadas; Duracion in seconds.
    /// </summary>
    public class CLIENTE_VIDEOLLAMADAS
    {
        [Key]
        public int IdLlamada { get; set; }
        public string Fecha { get; set; }
        public string Agente { get; set; }
        public string Rut { get; set; }
        public Nullable<int> Duracion { get; set; }
    }
}
