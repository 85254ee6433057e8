namespace React.New.VelvaTec.Call.Models
{
    /// <summary>
    /// The body of every report request; each action reads the fields it needs, in order.
    /// </summary>
    public class Flujo_ingreso
    {
        public string dato { get; set; }
        public string dato_1 { get; set; }
        public string dato_2 { get; set; }
        public string dato_3 { get; set; }
        public string dato_4 { get; set; }
        public string dato_5 { get; set; }
        public string dato_6 { get; set; }
    }
}
