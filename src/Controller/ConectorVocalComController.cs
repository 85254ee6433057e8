/*
 * Exposes POST endpoints for supervisors. Each endpoint runs one stored procedure through the
 * injected Context_VocalCom and returns its rows as a list of an entity type. Every action builds
 * an exec statement with numbered placeholders. It fills them in order from the Flujo_ingreso
 * fields (dato, dato_1, and so on), passing each field through Valor first. FromSqlRaw then maps
 * the result set onto the entity. Rows come back untracked, so nothing is written back through the
 * context. The two WF actions take no input at all.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using React.New.VelvaTec.Call.Models;

namespace React.New.VelvaTec.Call.Controller
{
    /// <summary>
    /// This class-level Authorize requires an authenticated user. Each action adds a CRM_Supervisor
    /// role check on top of it, and a request must pass both.
    /// </summary>
    [Authorize]
    [Route("api/[controller]")]
    [ApiController]
    public class ConectorVocalComController : ControllerBase
    {
        /// <summary>
        /// Every action uses this context. The DbSet each action picks only decides which entity
        /// the procedure's rows are mapped to.
        /// </summary>
        private readonly Context_VocalCom _context;
        public ConectorVocalComController(Context_VocalCom context)
        {
            _context = context;
        }

        private static string Valor(object dato)
        {
            return dato?.ToString() ?? string.Empty;
        }

        [HttpPost]
        [Authorize(Roles = "CRM_Supervisor")]
        [Route("VocalCom/vw_IN")]
        public async Task<List<VW_IN_LH_Pensionados>> Get_AgentLive(Flujo_ingreso flujo_In)

        {
            // FromSqlRaw sends the {0} to {6} placeholders as parameters rather than splicing them
            // into the text. The argument order must match: dato goes to @pTYPE, dato_1 to @did,
            // dato_2 to @ini, dato_3 to @fin, dato_4 to @agent, dato_5 to @rut and dato_6 to @ani.
            string stmt = "exec sp_api_IN  @pTYPE={0} ,@did={1} ,@ini={2} ,@fin={3} ,@agent={4} ,@rut={5}, @ani={6};";
            // An exec statement cannot be composed, so no Where or OrderBy may be chained before
            // ToListAsync. The columns the procedure returns must match the VW_IN_LH_Pensionados
            // mapping.
            return await _context.vW_IN_LH_Pensionados
                               .FromSqlRaw(stmt, Valor(flujo_In.dato), Valor(flujo_In.dato_1), Valor(flujo_In.dato_2), Valor(flujo_In.dato_3), Valor(flujo_In.dato_4), Valor(flujo_In.dato_5), Valor(flujo_In.dato_6))
                               .AsNoTracking()
                               .ToListAsync();
        }

        [HttpPost]
        [Authorize(Roles = "CRM_Supervisor")]
        [Route("VocalCom/vw_IN/Tipificacion")]
        public async Task<List<vocalcom_Resultante_in_Tipificaciones>> Get_InTipificaciones(Flujo_ingreso flujo_In)

        {
            // Uses the same statement and argument order as Get_AgentLive; only the target entity
            // differs. The procedure must therefore return a result set shaped for
            // vocalcom_Resultante_in_Tipificaciones for the inputs a caller sends here.
            string stmt = "exec sp_api_IN  @pTYPE={0} ,@did={1} ,@ini={2} ,@fin={3} ,@agent={4} ,@rut={5}, @ani={6};";
            return await _context.vocalcom_Resultante_In_Tipificaciones
                               .FromSqlRaw(stmt, Valor(flujo_In.dato), Valor(flujo_In.dato_1), Valor(flujo_In.dato_2), Valor(flujo_In.dato_3), Valor(flujo_In.dato_4), Valor(flujo_In.dato_5), Valor(flujo_In.dato_6))
                               .AsNoTracking()
                               .ToListAsync();
        }

        [HttpPost]
        [Authorize(Roles = "CRM_Supervisor")]
        [Route("VocalCom/vw_IN/EPA")]
        public async Task<List<CRM_vocalcom_CLIENTE_IVR>> Get_InEPA(Flujo_ingreso flujo_In)

        {
            // Runs sp_api_IN again with the same seven arguments, this time reading the rows as
            // CRM_vocalcom_CLIENTE_IVR.
            string stmt = "exec sp_api_IN  @pTYPE={0} ,@did={1} ,@ini={2} ,@fin={3} ,@agent={4} ,@rut={5}, @ani={6};";
            return await _context.cRM_Vocalcom_CLIENTE_IVRs
                               .FromSqlRaw(stmt, Valor(flujo_In.dato), Valor(flujo_In.dato_1), Valor(flujo_In.dato_2), Valor(flujo_In.dato_3), Valor(flujo_In.dato_4), Valor(flujo_In.dato_5), Valor(flujo_In.dato_6))
                               .AsNoTracking()
                               .ToListAsync();
        }

        [HttpPost]
        [Authorize(Roles = "CRM_Supervisor")]
        [Route("VocalCom/vw_IN/VideoLlamadas")]
        public async Task<List<CLIENTE_VIDEOLLAMADAS>> Get_InVideoLlamadas(Flujo_ingreso flujo_In)

        {
            // Same sp_api_IN call, with the rows mapped as CLIENTE_VIDEOLLAMADAS.
            string stmt = "exec sp_api_IN  @pTYPE={0} ,@did={1} ,@ini={2} ,@fin={3} ,@agent={4} ,@rut={5}, @ani={6};";
            return await _context.cLIENTE_VIDEOLLAMADAs
                               .FromSqlRaw(stmt, Valor(flujo_In.dato), Valor(flujo_In.dato_1), Valor(flujo_In.dato_2), Valor(flujo_In.dato_3), Valor(flujo_In.dato_4), Valor(flujo_In.dato_5), Valor(flujo_In.dato_6))
                               .AsNoTracking()
                               .ToListAsync();
        }

        [HttpPost]
        [Authorize(Roles = "CRM_Supervisor")]
        [Route("VocalCom/ResultanteAcumulado")]
        public async Task<List<vocalcom_Resultante_out_lh>> Get_ResultanteAcumulado(Flujo_ingreso flujo_In)

        {
            // Only dato and dato_1 are used here, as @ini and @fin; the request's other fields are
            // ignored.
            string stmt = "exec sp_Campana_Resultante_out_lh_v2 @ini={0} ,@fin={1};";
            return await _context.vocalcom_Resultante_Out_Lhs
                               .FromSqlRaw(stmt, Valor(flujo_In.dato), Valor(flujo_In.dato_1))
                               .AsNoTracking()
                               .ToListAsync();
        }

        [HttpPost]
        [Authorize(Roles = "CRM_Supervisor")]
        [Route("VocalCom/Detalle/Cargas")]
        public async Task<List<CRM_vocalcom_cargas>> Get_DetalleCargas(Flujo_ingreso flujo_In)

        {
            // Only dato is used here, and it feeds @company.
            string stmt = "exec ddl_carga @company={0};";
            return await _context.cRM_Vocalcom_Cargas
                               .FromSqlRaw(stmt, Valor(flujo_In.dato))
                               .AsNoTracking()
                               .ToListAsync();
        }

        [HttpPost]
        [Authorize(Roles = "CRM_Supervisor")]
        [Route("VocalCom/ResultanteAcumulado/Resumen")]
        public async Task<List<vocalcom_tbl_datos_resumen>> Get_ResultanteAcumuladoResumen(Flujo_ingreso flujo_In)

        {
            // dato becomes @Campania and dato_1 becomes @Base.
            string stmt = "exec sp_RS_CuadroResumenOUT_v3 @Campania={0} ,@Base={1};";
            return await _context.vocalcom_Tbl_Datos_Resumens
                               .FromSqlRaw(stmt, Valor(flujo_In.dato), Valor(flujo_In.dato_1))
                               .AsNoTracking()
                               .ToListAsync();
        }


        [HttpPost]
        [Authorize(Roles = "CRM_Supervisor")]
        [Route("VocalCom/ResultanteAcumulado/Detalle")]
        public async Task<List<vocalcom_detalle_resultante_out>> Get_ResultanteAcumuladoDetalle(Flujo_ingreso flujo_In)

        {
            // dato is sent as @Oid, as text, because Valor converts it to a string.
            string stmt = "exec sp_resultante_Campana_out_lh_v2 @Oid={0};";
            return await _context.vocalcom_Detalle_Resultante_Outs
                               .FromSqlRaw(stmt, Valor(flujo_In.dato))
                               .AsNoTracking()
                               .ToListAsync();
        }

        [HttpPost]
        [Authorize(Roles = "CRM_Supervisor")]
        [Route("VocalCom/Cliente/Resultante")]
        public async Task<List<VW_DATA_CLIENTE>> Get_Resultante(Flujo_ingreso flujo_In)

        {
            // Uses the same seven-argument layout as sp_api_IN but a different procedure, with the
            // rows mapped to VW_DATA_CLIENTE.
            string stmt = "exec sp_api_IN_Resultante_Cliente  @pTYPE={0} ,@did={1} ,@ini={2} ,@fin={3} ,@agent={4} ,@rut={5}, @ani={6};";
            return await _context.vW_DATA_CLIENTEs
                               .FromSqlRaw(stmt, Valor(flujo_In.dato), Valor(flujo_In.dato_1), Valor(flujo_In.dato_2), Valor(flujo_In.dato_3), Valor(flujo_In.dato_4), Valor(flujo_In.dato_5), Valor(flujo_In.dato_6))
                               .AsNoTracking()
                               .ToListAsync();
        }

        [HttpPost]
        [Authorize(Roles = "CRM_Supervisor")]
        [Route("VocalCom/WFControl")]
        public async Task<List<tbl_DATOS_ADICIONALES_WF_CONTROL>> Get_ResultanteWFControl()

        {
            // The statement has no placeholders, so FromSqlRaw gets no arguments and the action
            // binds no request body.
            string stmt = "exec sp_WF_CONTROL  ;";
            return await _context.tbl_DATOS_ADICIONALES_WF_CONTROLs
                               .FromSqlRaw(stmt)
                               .AsNoTracking()
                               .ToListAsync();
        }

        [HttpPost]
        [Authorize(Roles = "CRM_Supervisor")]
        [Route("VocalCom/WF")]
        public async Task<List<tbl_DATOS_ADICIONALES_WF>> Get_ResultanteWF()

        {
            // Like WFControl, this runs without parameters, reading rows into
            // tbl_DATOS_ADICIONALES_WF.
            string stmt = "exec sp_WF  ;";
            return await _context.tbl_DATOS_ADICIONALES_WFs
                               .FromSqlRaw(stmt)
                               .AsNoTracking()
                               .ToListAsync();
        }
    }
}
