-- Stand-in for the SQL Server that holds the VocalCom procedures: its tables with a few sample
-- rows, then one SELECT for each procedure, which ProcedimientosSqlite.cs runs with the values of
-- the exec. An empty parameter filters nothing; dates are 'yyyy-MM-dd' text.
CREATE TABLE Llamadas (IdLlamada INTEGER, Tipo TEXT, Fecha TEXT, Did TEXT, Ani TEXT, Agente TEXT, Rut TEXT, Tipificacion TEXT, Nota INTEGER, Duracion INTEGER);
INSERT INTO Llamadas VALUES
    (1, 'vw_IN', '2026-12-01', '6001', '56911111111', 'ana', '11111111-1', 'Consulta', NULL, NULL),
    (2, 'vw_IN', '2026-12-03', '6002', '56922222222', 'luis', '22222222-2', 'Reclamo', NULL, NULL),
    (3, 'Tipificacion', '2026-12-01', '6001', '56911111111', 'ana', '11111111-1', 'Consulta', NULL, NULL),
    (4, 'Tipificacion', '2026-12-03', '6002', '56922222222', 'luis', '22222222-2', 'Reclamo', NULL, NULL),
    (5, 'EPA', '2026-12-01', '6001', '56911111111', 'ana', '11111111-1', 'Consulta', 7, NULL),
    (6, 'EPA', '2026-12-03', '6002', '56922222222', 'luis', '22222222-2', 'Reclamo', 3, NULL),
    (7, 'VideoLlamadas', '2026-12-02', '6001', '56911111111', 'ana', '11111111-1', 'Consulta', NULL, 300),
    (8, 'VideoLlamadas', '2026-12-04', '6002', '56922222222', 'luis', '22222222-2', 'Reclamo', NULL, 120);
CREATE TABLE Cargas (Carga TEXT, NombreCarga TEXT, Empresa TEXT);
INSERT INTO Cargas VALUES
    ('C1', 'Pensionados diciembre', 'Pensiones'),
    ('C2', 'Seguros noviembre', 'Seguros'),
    ('C3', 'Pensionados diciembre 2', 'Pensiones');
CREATE TABLE Registros (IdRegistro INTEGER, Oid INTEGER, Campana TEXT, Carga TEXT, FechaCarga TEXT, Rut TEXT, Telefono TEXT, EstadoGestion TEXT);
INSERT INTO Registros VALUES
    (1, 10, 'Pensionados', 'C1', '2026-12-01', '11111111-1', '56911111111', 'Contactado'),
    (2, 10, 'Pensionados', 'C1', '2026-12-01', '22222222-2', '56922222222', 'No contesta'),
    (3, 10, 'Pensionados', 'C3', '2026-12-05', '33333333-3', '56933333333', 'Contactado'),
    (4, 20, 'Seguros', 'C2', '2026-11-15', '44444444-4', '56944444444', 'Contactado');
CREATE TABLE tbl_DATOS_ADICIONALES_WF_CONTROL (Id INTEGER, Rut TEXT, Estado TEXT);
INSERT INTO tbl_DATOS_ADICIONALES_WF_CONTROL VALUES (1, '11111111-1', 'Pendiente'), (2, '22222222-2', 'Procesado');
CREATE TABLE tbl_DATOS_ADICIONALES_WF (Id INTEGER, Rut TEXT, Estado TEXT);
INSERT INTO tbl_DATOS_ADICIONALES_WF VALUES (1, '11111111-1', 'Aprobado'), (2, '33333333-3', 'Rechazado');

-- PROCEDURE sp_api_IN
SELECT * FROM Llamadas
WHERE (@pTYPE = '' OR Tipo = @pTYPE) AND (@did = '' OR Did = @did) AND (@ini = '' OR Fecha >= @ini) AND (@fin = '' OR Fecha <= @fin)
    AND (@agent = '' OR Agente = @agent) AND (@rut = '' OR Rut = @rut) AND (@ani = '' OR Ani = @ani);

-- PROCEDURE sp_api_IN_Resultante_Cliente
SELECT IdLlamada, Fecha, Rut, Ani, Tipificacion FROM Llamadas
WHERE (@pTYPE = '' OR Tipo = @pTYPE) AND (@did = '' OR Did = @did) AND (@ini = '' OR Fecha >= @ini) AND (@fin = '' OR Fecha <= @fin)
    AND (@agent = '' OR Agente = @agent) AND (@rut = '' OR Rut = @rut) AND (@ani = '' OR Ani = @ani);

-- PROCEDURE sp_Campana_Resultante_out_lh_v2
SELECT Oid, Campana, MAX(FechaCarga) AS FechaCarga, COUNT(*) AS Registros FROM Registros
WHERE (@ini = '' OR FechaCarga >= @ini) AND (@fin = '' OR FechaCarga <= @fin)
GROUP BY Oid, Campana ORDER BY Oid;

-- PROCEDURE ddl_carga
SELECT Carga, NombreCarga FROM Cargas WHERE @company = '' OR Empresa = @company ORDER BY Carga;

-- PROCEDURE sp_RS_CuadroResumenOUT_v3
SELECT EstadoGestion, COUNT(*) AS Cantidad FROM Registros
WHERE (@Campania = '' OR Campana = @Campania) AND (@Base = '' OR Carga = @Base)
GROUP BY EstadoGestion ORDER BY EstadoGestion;

-- PROCEDURE sp_resultante_Campana_out_lh_v2
SELECT IdRegistro, Oid, Rut, Telefono, EstadoGestion FROM Registros WHERE @Oid = '' OR Oid = @Oid ORDER BY IdRegistro;

-- PROCEDURE sp_WF_CONTROL
SELECT * FROM tbl_DATOS_ADICIONALES_WF_CONTROL;

-- PROCEDURE sp_WF
SELECT * FROM tbl_DATOS_ADICIONALES_WF;
