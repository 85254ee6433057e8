using System.ComponentModel.DataAnnotations;

namespace React.New.VelvaTec.Call.Models
{
    /// <summary>
    /// One load of a company's contacts (ddl_carga).
    /// </summary>
    public class CRM_vocalcom_cargas
    {
        [Key]
        public string Carga { get; set; }
        public string NombreCarga { get; set; }
    }
}
