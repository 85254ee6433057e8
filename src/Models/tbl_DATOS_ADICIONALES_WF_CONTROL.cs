/*
 * Maps a control row to its Id key, a Rut and that Rut's Estado, in that column order.
 */
using System.ComponentModel.DataAnnotations;

namespace React.New.VelvaTec.Call.Models
{
    /// <summary>
    /// A row of sp_WF_CONTROL.
    /// </summary>
    public class tbl_DATOS_ADICIONALES_WF_CONTROL
    {
        [Key]
        public int Id { get; set; }
        public string Rut { get; set; }
        public string Estado { get; set; }
    }
}
