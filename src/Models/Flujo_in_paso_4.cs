/*
 * An entity with three string columns, where Key marks Simulacion as its Entity Framework primary
 * key.
 */
using System.ComponentModel.DataAnnotations;

namespace React.New.VelvaTec.Call.Models
{
    public class Flujo_in_paso_4
    {
        [Key]
        public string Simulacion { get; set; }
        public string PasoWeb { get; set; }
        public string Campana { get; set; }

    }
}
