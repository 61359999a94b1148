-- Esquema de la base escolar (SQL Server): sólo las tablas y columnas que usa el historial de horas de profesores.
CREATE TABLE dbo.Facultad (
    id_dependencia                int           NOT NULL PRIMARY KEY
)
GO
CREATE TABLE dbo.Profesores (
    rpe_profesor                  int           NOT NULL PRIMARY KEY,
    nombre                        nvarchar(50)  NOT NULL,
    apellido_paterno              nvarchar(50)  NOT NULL,
    apellido_materno              nvarchar(50)  NOT NULL,
    grado_academico               nvarchar(50)  NULL,
    horas_periodo1                int           NULL,
    horas_periodo2                int           NULL,
    clave_entidad                 int           NOT NULL,
    clave_subentidad              int           NOT NULL
)
GO
CREATE TABLE dbo.ProfesoresDatosFacultad (
    rpe_profesor                  int           NOT NULL PRIMARY KEY,
    clave_estado_profesor         int           NOT NULL,
    fecha_ingreso                 datetime      NOT NULL,
    fecha_retiro                  datetime      NULL
)
GO
CREATE TABLE dbo.EstadoNombramientoActividad (
    id_edo_nombramiento_actividad int           NOT NULL PRIMARY KEY,
    nombre                        nvarchar(50)  NOT NULL
)
GO
CREATE TABLE dbo.MotivosDisponibilidad (
    id_motivo_disponibilidad      int           NOT NULL PRIMARY KEY,
    id_edo_nombramiento_actividad int           NOT NULL
)
GO
CREATE TABLE dbo.Materias (
    clave_materia                 int           NOT NULL PRIMARY KEY,
    clave_habitat                 varchar(6)    NOT NULL,
    nombre                        nvarchar(100) NOT NULL
)
GO
CREATE TABLE dbo.Carreras (
    clave_carrera                 int           NOT NULL PRIMARY KEY,
    nombrecorto                   nvarchar(20)  NOT NULL
)
GO
CREATE TABLE dbo.Actividades (
    clave_actividad               varchar(6)    NOT NULL PRIMARY KEY,
    nombre                        nvarchar(100) NOT NULL
)
GO
CREATE TABLE dbo.ProfesoresMateriasHorario (
    clave_ciclo_escolar           varchar(9)    NOT NULL,
    periodo                       varchar(2)    NOT NULL,
    rpe_profesor                  int           NOT NULL,
    clave_materia                 int           NOT NULL,
    clave_grupo                   varchar(3)    NOT NULL,
    clave_carrera_materia         int           NOT NULL,
    id_motivo_disponibilidad      int           NOT NULL,
    dias                          varchar(6)    NOT NULL,
    hora_inicio                   decimal(4,2)  NOT NULL,
    hora_final                    decimal(4,2)  NOT NULL
)
GO
CREATE TABLE dbo.ProfesoresActividades (
    clave_ciclo_escolar           varchar(9)    NOT NULL,
    periodo                       varchar(2)    NOT NULL,
    rpe_profesor                  int           NOT NULL,
    clave_actividad               varchar(6)    NOT NULL,
    clave_grupo_actividad         varchar(3)    NOT NULL,
    id_motivo_disponibilidad      int           NOT NULL,
    dias                          varchar(6)    NOT NULL,
    hora_inicio                   decimal(4,2)  NOT NULL,
    hora_final                    decimal(4,2)  NOT NULL
)
GO
CREATE TABLE dbo.ProfesoresxProgramaxArea (
    clave_ciclo_escolar           varchar(9)    NOT NULL,
    periodo                       varchar(2)    NOT NULL,
    rpe_profesor                  int           NOT NULL,
    clave_carrera_asignada        int           NOT NULL
)
GO
CREATE TABLE dbo.FotoProfesor (
    rpe_profesor                  int           NOT NULL PRIMARY KEY,
    fotografia                    varbinary(max) NULL
)
GO
-- Renglones del grid del historial con actividades (vacía: da las columnas)
CREATE TABLE dbo.DatosGrid (
    [RPE]                         nvarchar(10)  NULL,
    [Nombre del Profesor]         nvarchar(200) NULL,
    [Grado Académico]             nvarchar(50)  NULL,
    [Fecha de Ingreso]            nvarchar(20)  NULL,
    [Carrera Asignada]            nvarchar(50)  NULL,
    [Horas Periodo 1]             nvarchar(10)  NULL,
    [Horas Periodo 2]             nvarchar(10)  NULL,
    [Total]                       nvarchar(10)  NULL,
    fecha_retiro                  nvarchar(10)  NULL
)
GO
-- Datos del reporte del historial con actividades
CREATE TABLE dbo.Impresion_ProfesoresFotoHistorialActividades (
    orden                         int           NOT NULL,
    rpe_profesor                  int           NOT NULL,
    nombre_profesor               nvarchar(200) NULL,
    grado_academico               nvarchar(50)  NULL,
    fecha_ingreso                 nvarchar(20)  NULL,
    horas_periodo1                nvarchar(10)  NULL,
    horas_periodo2                nvarchar(10)  NULL,
    tiempo_laborado               nvarchar(30)  NULL,
    clave_ciclo_escolar           nvarchar(9)   NULL,
    periodo                       nvarchar(2)   NULL,
    desc_periodo                  nvarchar(20)  NULL,
    carrera_asignada              nvarchar(50)  NULL,
    sub_total                     nvarchar(10)  NULL,
    abuelo                        nvarchar(200) NULL,
    padre                         nvarchar(20)  NULL,
    hijo                          nvarchar(20)  NULL,
    nieto                         nvarchar(50)  NULL,
    fotografia                    varbinary(max) NULL
)
GO
-- Horas semanales de cada profesor de la facultad por periodo (clases y actividades), sin los periodos anuales
CREATE VIEW dbo.HistorialHorasProfesor AS
SELECT     horas.rpe_profesor, p.apellido_paterno + ' ' + p.apellido_materno + ' ' + p.nombre AS [Nombre del Profesor],
           p.grado_academico AS [Grado Académico], CONVERT(VARCHAR(10), f.fecha_ingreso, 103) AS [Fecha de Ingreso],
           p.horas_periodo1 AS [Horas Periodo 1], p.horas_periodo2 AS [Horas Periodo 2], p.apellido_paterno, p.apellido_materno, p.nombre,
           CONVERT(VARCHAR(10), f.fecha_retiro, 103) AS fecha_retiro,
           REPLACE(REPLACE(REPLACE(REPLACE(horas.periodo, 'S1', 'AGO-DIC ' + SUBSTRING(horas.clave_ciclo_escolar, 1, 4)),
                   'S2', 'ENE-JUN ' + SUBSTRING(horas.clave_ciclo_escolar, 6, 4)), 'IV', 'INVIERNO ' + SUBSTRING(horas.clave_ciclo_escolar, 1, 4)),
                   'VE', 'VERANO ' + SUBSTRING(horas.clave_ciclo_escolar, 6, 4)) AS Periodo,
           SUM(LEN(horas.dias) * (horas.hora_final - horas.hora_inicio)) AS Horas
FROM       (SELECT clave_ciclo_escolar, periodo, rpe_profesor, dias, hora_inicio, hora_final FROM dbo.ProfesoresMateriasHorario
            UNION ALL
            SELECT clave_ciclo_escolar, periodo, rpe_profesor, dias, hora_inicio, hora_final FROM dbo.ProfesoresActividades) AS horas INNER JOIN
           dbo.Profesores AS p ON horas.rpe_profesor = p.rpe_profesor INNER JOIN
           dbo.ProfesoresDatosFacultad AS f ON horas.rpe_profesor = f.rpe_profesor INNER JOIN
           dbo.Facultad ON p.clave_entidad = dbo.Facultad.id_dependencia AND p.clave_subentidad = dbo.Facultad.id_dependencia
WHERE      (horas.periodo <> 'AN') AND (f.clave_estado_profesor IN (1, 2, 4, 6, 7))
GROUP BY   horas.rpe_profesor, p.apellido_paterno, p.apellido_materno, p.nombre, p.grado_academico, f.fecha_ingreso, f.fecha_retiro,
           p.horas_periodo1, p.horas_periodo2, horas.clave_ciclo_escolar, horas.periodo
GO
