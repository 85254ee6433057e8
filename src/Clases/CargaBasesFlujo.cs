/*
 * Represents one record as a flat class of auto-properties with no logic or validation, identified
 * by IdRegistro. Every property can be set freely, so the code that fills an instance decides
 * which columns apply and keeps them consistent. Whole-number columns use Nullable<int>, so an
 * absent value stays null and is not read as zero. Dates, flags and statuses are all kept as plain
 * strings. The shared tracking columns come first, then three prefix groups of layout-specific
 * columns.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace React.New.VelvaTec.Call.Clases
{
    public class CargaBasesFlujo
    {
        /// <summary>
        /// The fully qualified DataAnnotations Key attribute marks IdRegistro as the entity key for
        /// any framework that reads data annotations; being a non-nullable int, it defaults to 0
        /// until assigned.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        public int IdRegistro { get; set; }
        /// <summary>
        /// Campaign, ListId and LeadId are nullable, so a record can exist without them; check
        /// HasValue before using .Value, which throws on null.
        /// </summary>
        public Nullable<int> Campaign { get; set; }
        public Nullable<int> ListId { get; set; }
        public Nullable<int> LeadId { get; set; }
        public string Agente { get; set; }
        /// <summary>
        /// Date-like values such as FechaGestion and FechaAgenda are strings with no format
        /// enforced here, so sorting or comparing them is text-based unless callers parse them
        /// first.
        /// </summary>
        public string FechaGestion { get; set; }
        public string Llamado { get; set; }
        public string LlamadoDetalle { get; set; }
        public string ObservacionAgenda { get; set; }
        public string FechaAgenda { get; set; }
        public string Interesa { get; set; }
        public string OpcionNoInteresa { get; set; }
        public string ValidaDatos { get; set; }
        public string EstadoGestion { get; set; }
        public Nullable<int> Intentos { get; set; }
        public string Grabacion { get; set; }
        public string EstadoCargadoOrkesta { get; set; }
        public string Carga { get; set; }
        /// <summary>
        /// FechaCarga is a nullable int while FechaCargaBase is a string, so the two load-date
        /// columns cannot be assigned to each other without conversion.
        /// </summary>
        public Nullable<int> FechaCarga { get; set; }
        public string FechaCargaBase { get; set; }
        public string EstadoFinalRegistros { get; set; }
        public string NombreCarga { get; set; }
        public string EstadoOrkestaDialer { get; set; }
        /// <summary>
        /// BlockingCarga is a nullable int with no allowed range defined in this class; any meaning
        /// of particular values lives in the code that sets it.
        /// </summary>
        public Nullable<int> BlockingCarga { get; set; }
        public string Epoch { get; set; }
        public string Marca { get; set; }
        public string MarcaSegmentacion { get; set; }
        public string StatusCarga { get; set; }
        public string Conjunto { get; set; }
        public string SubConjunto { get; set; }
        public string TipoCarga { get; set; }
        public Nullable<int> MarcaLiberaAgendaAuto { get; set; }
        /// <summary>
        /// IntetoQ and IntetoQFecha keep their spelling as property names; renaming either changes
        /// the member name that any mapper or serializer matches on.
        /// </summary>
        public Nullable<int> IntetoQ { get; set; }
        public string IntetoQFecha { get; set; }
        public string Validacion { get; set; }
        public string NumeroValido { get; set; }
        public string ValidacionFinal { get; set; }
        /// <summary>
        /// CampaingId is a string, separate from the int Campaign above; nothing here keeps the two
        /// in sync.
        /// </summary>
        public string CampaingId { get; set; }
        public string FechaGestion2 { get; set; }
        public string FechaGestion3 { get; set; }
        public string CampaignFlujo { get; set; }
        public string LiberacionForzada { get; set; }
        /// <summary>
        /// Fields with the RpAt, TormeTia and Zenteno prefixes belong to different client layouts;
        /// a row usually fills only one group.
        /// </summary>
        public string RpAtRut { get; set; }
        public string RpAtDv { get; set; }
        public string RpAtNombre { get; set; }
        public string RpAtGenero { get; set; }
        public string RpAtFechaNacimiento { get; set; }
        public string RpAtEdad { get; set; }
        public string RpAtCalle { get; set; }
        public string RpAtNumero { get; set; }
        public string RpAtResto { get; set; }
        public string RpAtComuna { get; set; }
        public string RpAtRegion { get; set; }
        public string RpAtPpu { get; set; }
        public string RpAtMarca { get; set; }
        public string RpAtModelo { get; set; }
        public string RpAtAo { get; set; }
        public string RpAtCodMotor { get; set; }
        public string RpAtCodChasis { get; set; }
        public string RpAtTipo { get; set; }
        public string RpAtColor { get; set; }
        public string RpAtIdMidenex { get; set; }
        public string RpAtAreaCe { get; set; }
        public string RpAtTelefonoCe { get; set; }
        public string RpAtAreaPa { get; set; }
        public string RpAtTelefonoPa { get; set; }
        public string RpAtAreaLa { get; set; }
        public string RpAtTelefonoLa { get; set; }
        public string RpAtDecilAuto { get; set; }
        public string RpAtCall { get; set; }
        public string TormeTiaBase { get; set; }
        public string TormeTiaEstado { get; set; }
        public string TormeTiaCampana { get; set; }
        public string TormeTiaId { get; set; }
        public string TormeTiaFecNacimiento { get; set; }
        public string TormeTiaPrnombre { get; set; }
        public string TormeTiaSgnombre { get; set; }
        public string TormeTiaPrapellido { get; set; }
        public string TormeTiaSgapellido { get; set; }
        public string TormeTiaCalle { get; set; }
        public string TormeTiaNumero { get; set; }
        public string TormeTiaComuna { get; set; }
        public string TormeTiaRegion { get; set; }
        public string TormeTiaSexo { get; set; }
        public string TormeTiaEstadoPlastico { get; set; }
        public string TormeTiaFacturacion { get; set; }
        public string TormeTiaEdad { get; set; }
        public string TormeTiaEsChileno { get; set; }
        public string TormeTiaFonTrabajo { get; set; }
        public string TormeTiaFonCasa { get; set; }
        public string TormeTiaFonCelular { get; set; }
        public string TormeTiaEmailUsuario { get; set; }
        public string TormeTiaEmailServidor { get; set; }
        public string TormeTiaFechaApertura { get; set; }
        public string TormeTiaVarCupo { get; set; }
        public string TormeTiaFechaUltPago { get; set; }
        public string TormeTiaMigrado { get; set; }
        public string TormeTiaFechaUltCompra { get; set; }
        public string TormeTiaDesgravamen { get; set; }
        public string TormeTiaCesantia { get; set; }
        public string TormeTiaOtrosProducto { get; set; }
        public string TormeTiaIdSucursalAp { get; set; }
        public string TormeTiaDescSucursalAp { get; set; }
        /// <summary>
        /// The same identifier appears in two text forms, ZentenoRutSindv and ZentenoRutConGuion,
        /// and this class does not derive one from the other.
        /// </summary>
        public string ZentenoRutSindv { get; set; }
        public string ZentenoRutConGuion { get; set; }
        public string ZentenoNombreCompleto { get; set; }
        public string ZentenoRegion { get; set; }
        public string ZentenoEmail { get; set; }
        /// <summary>
        /// Telefono1 to Telefono7 are separate properties, not a collection, so supporting another
        /// number means adding a new property.
        /// </summary>
        public string ZentenoTelefono1 { get; set; }
        public string ZentenoTelefono2 { get; set; }
        public string ZentenoTelefono3 { get; set; }
        public string ZentenoTelefono4 { get; set; }
        public string ZentenoTelefono5 { get; set; }
        public string ZentenoTelefono6 { get; set; }
        public string ZentenoTelefono7 { get; set; }
    }
}
