-- Database "habitatbde" of the school office (escolar), PostgreSQL dialect.
-- It keeps SQL Server's shape: every table in schema dbo, unquoted names (so dbo.Materias and
-- Materias both resolve with search_path = dbo, public). The two stored procedures of the program
-- are set-returning functions. Load it with:
--   psql -h 127.0.0.1 -p 5433 -U postgres -d habitatbde -v ON_ERROR_STOP=1 -f db/escolar.sql

CREATE SCHEMA IF NOT EXISTS dbo;
SET search_path = dbo, public;

CREATE TABLE IF NOT EXISTS dbo.Facultad (
    id_dependencia    varchar(10) PRIMARY KEY,
    nombre            varchar(200),
    parcialesxmateria int,
    logo              bytea
);

CREATE TABLE IF NOT EXISTS dbo.CiclosEscolares (
    clave_ciclo_escolar varchar(9) NOT NULL,
    periodo             varchar(2) NOT NULL,
    PRIMARY KEY (clave_ciclo_escolar, periodo)
);

CREATE TABLE IF NOT EXISTS dbo.Carreras (
    clave_carrera varchar(10) PRIMARY KEY,
    nombre        varchar(150),
    nombrecorto   varchar(20),
    clave_grado   varchar(1)          -- L, E, M, D, T
);

CREATE TABLE IF NOT EXISTS dbo.Areas (
    clave_area int PRIMARY KEY,       -- 0 = catalogue placeholder
    nombre     varchar(100)
);

CREATE TABLE IF NOT EXISTS dbo.Departamentos (
    clave_departamento int PRIMARY KEY,   -- 0 = catalogue placeholder
    clave_area         int,
    nombre             varchar(100)
);

CREATE TABLE IF NOT EXISTS dbo.Materias (
    clave_materia      int PRIMARY KEY,
    clave_habitat      varchar(10),
    nombre             varchar(150),
    clave_area         int,
    clave_departamento int,
    nivel              varchar(5)
);

CREATE TABLE IF NOT EXISTS dbo.Profesores (
    rpe_profesor     int PRIMARY KEY,
    nombre           varchar(60),
    apellido_paterno varchar(60),
    apellido_materno varchar(60)
);

-- One row per class meeting: dias is one day token ('LU'), hours like '7' and '9'.
CREATE TABLE IF NOT EXISTS dbo.ProfesoresMateriasHorario (
    id                    serial PRIMARY KEY,
    clave_ciclo_escolar   varchar(9),
    periodo               varchar(2),
    clave_materia         int,
    clave_grupo           varchar(5),
    rpe_profesor          int,
    clave_carrera_materia varchar(10),
    clave_materia_estatus int,
    dias                  varchar(10),
    hora_inicio           varchar(5),
    hora_final            varchar(5),
    clave_salon           varchar(10),
    capacidad             int,
    clave_paquete         varchar(10)
);

CREATE TABLE IF NOT EXISTS dbo.Alumnos (
    clave_unica      varchar(10) PRIMARY KEY,
    nombre           varchar(60),
    apellido_paterno varchar(60),
    apellido_materno varchar(60)
);

CREATE TABLE IF NOT EXISTS dbo.AlumnosInscripciones (
    id                                serial PRIMARY KEY,
    clave_unica                       varchar(10),
    clave_ciclo_escolar               varchar(9),
    periodo                           varchar(2),
    clave_materia                     int,
    clave_grupo                       varchar(5),
    id_edo_inscripcion                int,          -- 1 = enrolled
    id_tipo_modalidad                 int,          -- 5 = validacion, 6 = revalidacion
    clave_materia_revalidacion_normal varchar(10)
);

CREATE TABLE IF NOT EXISTS dbo.RevalidacionesTemporales (
    id                       serial PRIMARY KEY,
    clave_unica              varchar(10),
    clave_ciclo_escolar      varchar(9),
    periodo                  varchar(2),
    clave_materia_inscribir  int,
    clave_materia_revalidada int
);

CREATE TABLE IF NOT EXISTS dbo.Kardex (
    id                  serial PRIMARY KEY,
    clave_unica         varchar(10),
    clave_ciclo_escolar varchar(9),
    periodo             varchar(2),
    clave_materia       int,
    clave_grupo         varchar(5),
    rpe_profesor        int,
    clave_tipo_examen   int,
    calificacion        numeric(4,1),      -- passed when >= 6
    numero_acta         varchar(10),
    fecha_acta          date,
    mesregularizacion   int NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS dbo.AlumnosExamenes (
    id                  serial PRIMARY KEY,
    clave_unica         varchar(10),
    clave_ciclo_escolar varchar(9),
    periodo             varchar(2),
    mes                 int,
    clave_tipo_examen   int,
    clave_materia       int,
    clave_grupo         varchar(5),
    rpe_profesor        int
);

CREATE TABLE IF NOT EXISTS dbo.GruposExamenes (
    id                  serial PRIMARY KEY,
    clave_ciclo_escolar varchar(9),
    periodo             varchar(2),
    mes                 int,
    clave_tipo_examen   int,
    clave_materia       int,
    clave_grupo         varchar(5),
    rpe_profesor        int,
    clave_carrera_grupo varchar(10)
);

CREATE TABLE IF NOT EXISTS dbo.TiposExamen (
    clave_tipo_examen int PRIMARY KEY,
    nombre            varchar(60)
);

CREATE TABLE IF NOT EXISTS dbo.CalificacionesParciales (
    id                  serial PRIMARY KEY,
    clave_unica         varchar(10),
    clave_ciclo_escolar varchar(9),
    periodo             varchar(2),
    clave_materia       int,
    clave_grupo         varchar(5),
    rpe_profesor        int,
    parcial             int,
    calificacion        numeric(4,1)
);

-- Work table of the printed reports (Limpia / Agrega / GetData).
CREATE TABLE IF NOT EXISTS dbo.ListaTotalesGruposInscritosImpreso (
    id                        bigint,
    clave_materia             varchar(500),
    clave_grupo               varchar(500),
    clave_habitat             varchar(500),
    materia                   varchar(500),
    dias                      varchar(500),
    hora_inicio               varchar(500),
    hora_termino              varchar(500),
    salon                     varchar(500),
    capacidad                 varchar(500),
    alumnos_inscritos         varchar(500),
    paquete                   varchar(500),
    clave_ciclo_escolar       varchar(500),
    periodo                   varchar(500),
    clave_grado               varchar(500),
    desc_ciclo_escolar        varchar(500),
    clave_area                varchar(500),
    clave_departamento        varchar(500),
    profesor_nombre           varchar(500),
    profesor_apellido_paterno varchar(500),
    profesor_apellido_materno varchar(500),
    estatus                   varchar(500),
    total_aprobados           varchar(500),
    aprobados_ordinario       varchar(500),
    aprobados_extraordinario  varchar(500),
    aprobados_titulo          varchar(500),
    carrera                   varchar(500),
    nivel                     varchar(500),
    orden1                    varchar(500),
    orden2                    varchar(500),
    orden3                    varchar(500),
    orden4                    varchar(500),
    orden5                    varchar(500),
    orden6                    varchar(500),
    extra                     varchar(500),
    fecha_acta_1              varchar(500),
    fecha_acta_2              varchar(500),
    fecha_acta_3              varchar(500)
);

INSERT INTO dbo.TiposExamen (clave_tipo_examen, nombre) VALUES
    (1, 'ORDINARIO'),
    (2, 'EXTRAORDINARIO'),
    (3, 'TITULO DE SUFICIENCIA'),
    (4, 'REGULARIZACION'),
    (5, 'DERECHO DE PASANTIA')
ON CONFLICT (clave_tipo_examen) DO NOTHING;

-- The schedule's groups (subject status 1 or 2) of period ($1, $2) with their enrolled students:
-- the students who owe ordinario and partial grades.
-- Parameters are referred to as $n because their names equal column names.
CREATE OR REPLACE FUNCTION dbo.AlumnosGruposHorario(ciclo varchar, periodo varchar)
RETURNS TABLE(clave_materia int, clave_grupo varchar, rpe_profesor int, clave_unica varchar)
LANGUAGE sql STABLE AS $$
    SELECT DISTINCT h.clave_materia, h.clave_grupo::varchar, h.rpe_profesor, a.clave_unica::varchar
    FROM dbo.ProfesoresMateriasHorario h
    JOIN dbo.AlumnosInscripciones a
      ON a.clave_ciclo_escolar = $1 AND a.periodo = $2 AND a.clave_materia = h.clave_materia
     AND a.clave_grupo = h.clave_grupo AND a.id_edo_inscripcion = 1
    WHERE h.clave_ciclo_escolar = $1 AND h.periodo = $2 AND h.clave_materia_estatus IN (1, 2);
$$;

-- Stored procedure EntregaCalifs_FaltantesFinales: one row per group still owing final grades
-- of exam type $3 in period ($1, $2). Type 1 (ordinario): AlumnosGruposHorario; other types:
-- GruposExamenes and AlumnosExamenes of that type. A student owes when the Kardex has no row
-- of that type for the group's subject.
CREATE OR REPLACE FUNCTION dbo.EntregaCalifs_FaltantesFinales(
    ciclo varchar, periodo varchar, tipo_examen int, mostrar_ingles boolean)
RETURNS TABLE(id bigint, clave_materia int, clave_habitat varchar, clave_grupo varchar,
              nombre_materia varchar, rpe_profesor int, nombre_profesor varchar,
              desc_tipo_examen varchar, numero_de_alumnos int, n_inscritos int)
LANGUAGE sql STABLE AS $$
    -- mostrar_ingles ($4) is accepted for the caller's signature and not used.
    WITH alumnos AS (
        SELECT * FROM dbo.AlumnosGruposHorario($1, $2)
        WHERE $3 = 1
        UNION
        SELECT g.clave_materia, g.clave_grupo, g.rpe_profesor, e.clave_unica
        FROM dbo.GruposExamenes g
        JOIN dbo.AlumnosExamenes e
          ON e.clave_ciclo_escolar = $1 AND e.periodo = $2 AND e.clave_tipo_examen = $3
         AND e.clave_materia = g.clave_materia AND e.clave_grupo = g.clave_grupo
        WHERE $3 <> 1 AND g.clave_ciclo_escolar = $1 AND g.periodo = $2
          AND g.clave_tipo_examen = $3
    ),
    cuentas AS (
        SELECT al.clave_materia, al.clave_grupo, al.rpe_profesor,
               count(*)::int AS n_inscritos,
               count(*) FILTER (WHERE NOT EXISTS (
                   SELECT 1 FROM dbo.Kardex k
                   WHERE k.clave_unica = al.clave_unica AND k.clave_ciclo_escolar = $1
                     AND k.periodo = $2 AND k.clave_materia = al.clave_materia
                     AND k.clave_tipo_examen = $3))::int AS numero_de_alumnos
        FROM alumnos al
        GROUP BY al.clave_materia, al.clave_grupo, al.rpe_profesor
    )
    SELECT row_number() OVER (ORDER BY c.clave_materia, c.clave_grupo, c.rpe_profesor),
           c.clave_materia, m.clave_habitat::varchar, c.clave_grupo::varchar,
           m.nombre::varchar, c.rpe_profesor,
           (p.apellido_paterno || ' ' || coalesce(p.apellido_materno, '') || ' ' || p.nombre)::varchar,
           t.nombre::varchar, c.numero_de_alumnos, c.n_inscritos
    FROM cuentas c
    LEFT JOIN dbo.Materias m ON m.clave_materia = c.clave_materia
    LEFT JOIN dbo.Profesores p ON p.rpe_profesor = c.rpe_profesor
    LEFT JOIN dbo.TiposExamen t ON t.clave_tipo_examen = $3
    WHERE c.numero_de_alumnos > 0
    ORDER BY 1;
$$;

-- Stored procedure EntregaCalifs_FaltantesParciales: the students of AlumnosGruposHorario; a
-- student owes when CalificacionesParciales has no row for partial exam $3 of that group.
CREATE OR REPLACE FUNCTION dbo.EntregaCalifs_FaltantesParciales(
    ciclo varchar, periodo varchar, tipo_examen int, mostrar_ingles boolean)
RETURNS TABLE(id bigint, clave_materia int, clave_habitat varchar, clave_grupo varchar,
              nombre_materia varchar, rpe_profesor int, nombre_profesor varchar,
              desc_tipo_examen varchar, numero_de_alumnos int, n_inscritos int)
LANGUAGE sql STABLE AS $$
    -- mostrar_ingles ($4) is accepted for the caller's signature and not used.
    WITH cuentas AS (
        SELECT al.clave_materia, al.clave_grupo, al.rpe_profesor,
               count(*)::int AS n_inscritos,
               count(*) FILTER (WHERE NOT EXISTS (
                   SELECT 1 FROM dbo.CalificacionesParciales cp
                   WHERE cp.clave_unica = al.clave_unica AND cp.clave_ciclo_escolar = $1
                     AND cp.periodo = $2 AND cp.clave_materia = al.clave_materia
                     AND cp.clave_grupo = al.clave_grupo AND cp.parcial = $3))::int AS numero_de_alumnos
        FROM dbo.AlumnosGruposHorario($1, $2) al
        GROUP BY al.clave_materia, al.clave_grupo, al.rpe_profesor
    )
    SELECT row_number() OVER (ORDER BY c.clave_materia, c.clave_grupo, c.rpe_profesor),
           c.clave_materia, m.clave_habitat::varchar, c.clave_grupo::varchar,
           m.nombre::varchar, c.rpe_profesor,
           (p.apellido_paterno || ' ' || coalesce(p.apellido_materno, '') || ' ' || p.nombre)::varchar,
           ('PARCIAL ' || $3)::varchar, c.numero_de_alumnos, c.n_inscritos
    FROM cuentas c
    LEFT JOIN dbo.Materias m ON m.clave_materia = c.clave_materia
    LEFT JOIN dbo.Profesores p ON p.rpe_profesor = c.rpe_profesor
    WHERE c.numero_de_alumnos > 0
    ORDER BY 1;
$$;
