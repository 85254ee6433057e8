using System;
using System.ComponentModel.DataAnnotations;

namespace React.New.VelvaTec.Call.Models
{
    /// <summary>
    /// A post-call survey answer, as sp_api_IN returns it for @pTYPE EPA.
    /// </summary>
    public class CRM_vocalcom_CLIENTE_IVR
    {
        [Key]
        public int IdLlamada { get; set; }
        public string Fecha { get; set; }
        public string Rut { get; set; }
        public string Ani { get; set; }
        public Nullable<int> Nota { get; set; }
    }
}
