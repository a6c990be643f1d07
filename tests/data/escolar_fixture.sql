-- Test data for the xunit tests (schema: db/escolar.sql). Empties every data table, then loads a
-- small faculty. Run: psql -h 127.0.0.1 -p 5433 -U postgres -d habitatbde -v ON_ERROR_STOP=1 -f tests/data/escolar_fixture.sql
--
-- Expected figures (period 2015-2016 S1 unless said otherwise; percentages as the grid shows them):
-- * Facultad '24' FACULTAD DE INGENIERIA, 2 partial exams per subject. Periods (adapter order):
--   2016-2017 S1, 2016-2017 S2, 2015-2016 S1, 2015-2016 S2 (2016-2017 S1 has no groups, S2 one). Careers: L ICO, IME; E EIS; M MCC; D DCI; T TSU.
--   Areas 1, 2 (+0 placeholder); departments 1, 2 in area 1, 3 in area 2 (+0 placeholder).
-- * Groups listed with all filters '%' and grades L,E,M,D (one row per group):
--   101 A  ICO-101 PROGRAMACION I  PEREZ LOPEZ JUAN (1001), LU MA 7-9 A1 (30), MI 9-11 B2 (25),
--          paquete P1: 5 enrolled, passes ord 2, ext 1, tit 0, total 3, 60.0 %
--   101 B  GONZALEZ HERNANDEZ MARIA (1002), JU 11-13 C3 (35), P2: 3 enrolled, ord 1, total 1, 33.3 %
--   301 A  IME-301 TERMODINAMICA (IME), RAMIREZ TORRES CARLOS (1003), VI 7-9 D4 (40): 0 enrolled
--   501 A  MCC-501 APRENDIZAJE AUTOMATICO (MCC, grade M), MARTINEZ SANCHEZ ANA (1004), 15 places:
--          2 enrolled, ord 2, total 2, 100 %
--   110 T1 TSU-110 ELECTRONICA BASICA (TSU, grade T, only with "TECNICO"): 1 enrolled, 0 passes
--   201 A has clave_materia_estatus 3: never listed. Enrolled groups: 101A 101B 501A;
--   not enrolled: 301A. Area 2 / department 3: 301A (and 110T1).
-- * Full year 2015-2016 (periodo '%') adds S2: 102 A (1001, 2 enrolled, 1 ord pass) and 101 C
--   (1002, 30 places, 2 enrolled, 0 passes). By subject 101: 3 groups, 10 enrolled, ord 3, ext 1,
--   total 4, 40.0 %; 102: 1 group, 2 enrolled, 1 pass. (A by-subject capacity takes the first
--   schedule row of group 101 A, 30 or 25, whichever the database returns first.)
-- * EntregaCalifs_FaltantesFinales(S1, tipo 1): 1) 101 A 'ORDINARIO' 2 de 5, 2) 101 B 2 de 3,
--   3) 110 T1 1 de 1.  tipo 2: 101 A 'EXTRAORDINARIO' 1 de 2.  tipo 3: none.
--   tipo 4: 101 R1 'REGULARIZACION' 1 de 2.
--   EntregaCalifs_FaltantesParciales(S1, 1): 1) 101 A 'PARCIAL 1' 1 de 5, 2) 501 A 2 de 2;
--   parcial 2: 101 A 5 de 5, 101 B 3 de 3, 110 T1 1 de 1, 501 A 2 de 2.
-- * Act numbers, exam type "all" (S1): 1) 101 A ord A-101 10/12/2015 (first student has '000'
--   and no date, skipped), ext E-102 14/01/2016 (modality-5 student, Kardex under subject 102),
--   tit T-201 01/02/2016 (modality-6 student, RevalidacionesTemporales 101 -> 201);
--   2) 101 B ord B-101 11/12/2015; 3) 501 A ord M-501 12/12/2015. 301 A has no act: no row.
--   Ordinario only: the same 3 rows; extraordinario only / titulo only: just 101 A.
--   Regularization: 101 R1 (1001), mes 1 "Enero", REGULARIZACION, R-101 20/01/2016.

TRUNCATE dbo.Facultad, dbo.CiclosEscolares, dbo.Carreras, dbo.Areas, dbo.Departamentos,
         dbo.Materias, dbo.Profesores, dbo.ProfesoresMateriasHorario, dbo.Alumnos,
         dbo.AlumnosInscripciones, dbo.RevalidacionesTemporales, dbo.Kardex, dbo.AlumnosExamenes,
         dbo.GruposExamenes, dbo.CalificacionesParciales, dbo.ListaTotalesGruposInscritosImpreso
         RESTART IDENTITY;

INSERT INTO dbo.Facultad VALUES ('24', 'FACULTAD DE INGENIERIA', 2, decode('89504e47', 'hex'));

INSERT INTO dbo.CiclosEscolares VALUES ('2015-2016', 'S1'), ('2015-2016', 'S2'), ('2016-2017', 'S1'), ('2016-2017', 'S2'), ('2016-2017', 'S3');

INSERT INTO dbo.Carreras VALUES
    ('ICO', 'INGENIERIA EN COMPUTACION', 'ICO', 'L'),
    ('IME', 'INGENIERIA MECANICA ELECTRICA', 'IME', 'L'),
    ('EIS', 'ESPECIALIDAD EN INGENIERIA DE SISTEMAS', 'EIS', 'E'),
    ('MCC', 'MAESTRIA EN CIENCIAS DE LA COMPUTACION', 'MCC', 'M'),
    ('DCI', 'DOCTORADO EN CIENCIAS DE LA INGENIERIA', 'DCI', 'D'),
    ('TSU', 'TECNICO SUPERIOR EN ELECTRONICA', 'TSU', 'T');

INSERT INTO dbo.Areas VALUES
    (0, 'SIN AREA'), (1, 'AREA DE COMPUTACION E INFORMATICA'), (2, 'AREA MECANICA Y ELECTRICA');

INSERT INTO dbo.Departamentos VALUES
    (0, 0, 'SIN DEPARTAMENTO'),
    (1, 1, 'DEPARTAMENTO DE PROGRAMACION'),
    (2, 1, 'DEPARTAMENTO DE SISTEMAS DIGITALES'),
    (3, 2, 'DEPARTAMENTO DE TERMOFLUIDOS');

INSERT INTO dbo.Materias VALUES
    (101, 'ICO-101', 'PROGRAMACION I', 1, 1, '1'),
    (102, 'ICO-102', 'ESTRUCTURAS DE DATOS', 1, 1, '2'),
    (110, 'TSU-110', 'ELECTRONICA BASICA', 2, 3, '1'),
    (201, 'ICO-201', 'SISTEMAS DIGITALES', 1, 2, '2'),
    (301, 'IME-301', 'TERMODINAMICA', 2, 3, '3'),
    (501, 'MCC-501', 'APRENDIZAJE AUTOMATICO', 1, 2, '1');

INSERT INTO dbo.Profesores VALUES
    (1001, 'JUAN', 'PEREZ', 'LOPEZ'),
    (1002, 'MARIA', 'GONZALEZ', 'HERNANDEZ'),
    (1003, 'CARLOS', 'RAMIREZ', 'TORRES'),
    (1004, 'ANA', 'MARTINEZ', 'SANCHEZ');

INSERT INTO dbo.ProfesoresMateriasHorario (clave_ciclo_escolar, periodo, clave_materia, clave_grupo,
    rpe_profesor, clave_carrera_materia, clave_materia_estatus, dias, hora_inicio, hora_final,
    clave_salon, capacidad, clave_paquete) VALUES
    ('2015-2016', 'S1', 101, 'A',  1001, 'ICO', 1, 'LU', '7',  '9',  'A1', 30, 'P1'),
    ('2015-2016', 'S1', 101, 'A',  1001, 'ICO', 1, 'MA', '7',  '9',  'A1', 30, 'P1'),
    ('2015-2016', 'S1', 101, 'A',  1001, 'ICO', 1, 'MI', '9',  '11', 'B2', 25, 'P1'),
    ('2015-2016', 'S1', 101, 'B',  1002, 'ICO', 1, 'JU', '11', '13', 'C3', 35, 'P2'),
    ('2015-2016', 'S1', 301, 'A',  1003, 'IME', 2, 'VI', '7',  '9',  'D4', 40, 'P3'),
    ('2015-2016', 'S1', 501, 'A',  1004, 'MCC', 1, 'LU', '16', '18', 'E5', 15, ''),
    ('2015-2016', 'S1', 110, 'T1', 1003, 'TSU', 1, 'MA', '16', '18', 'L1', 20, 'T1'),
    ('2015-2016', 'S1', 201, 'A',  1003, 'ICO', 3, 'MA', '13', '15', 'B2', 20, 'P1'),
    ('2015-2016', 'S2', 102, 'A',  1001, 'ICO', 1, 'LU', '7',  '9',  'A1', 30, 'P4'),
    ('2015-2016', 'S2', 101, 'C',  1002, 'ICO', 1, 'MI', '11', '13', 'C3', 30, 'P4'),
    ('2016-2017', 'S2', 101, 'A',  1001, 'ICO', 1, 'LU', '7',  '9',  'A1', 30, 'P1'),
    ('2016-2017', 'S2', 101, 'B',  1002, 'ICO', 1, 'MA', '7',  '9',  'C3', 35, 'P2');

INSERT INTO dbo.Alumnos VALUES
    ('200001', 'LUIS', 'ANDRADE', 'BARRIOS'),
    ('200002', 'SOFIA', 'BECERRA', 'CASTILLO'),
    ('200003', 'MIGUEL', 'CORTES', 'DIAZ'),
    ('200004', 'ANDREA', 'DOMINGUEZ', 'ESTRADA'),
    ('200005', 'JORGE', 'ESPINOSA', 'FUENTES'),
    ('200006', 'DANIELA', 'FLORES', 'GARCIA'),
    ('200007', 'RICARDO', 'GUTIERREZ', 'HERRERA'),
    ('200008', 'PAOLA', 'HERRERA', 'IBARRA'),
    ('200009', 'FERNANDO', 'IBARRA', 'JUAREZ'),
    ('200010', 'VALERIA', 'JUAREZ', 'LEON');

-- id_edo_inscripcion 2 = dropped (never counted); modality 5 and 6 rows for the act lookups.
INSERT INTO dbo.AlumnosInscripciones (clave_unica, clave_ciclo_escolar, periodo, clave_materia,
    clave_grupo, id_edo_inscripcion, id_tipo_modalidad, clave_materia_revalidacion_normal) VALUES
    ('200001', '2015-2016', 'S1', 101, 'A',  1, 1, NULL),
    ('200002', '2015-2016', 'S1', 101, 'A',  1, 1, NULL),
    ('200003', '2015-2016', 'S1', 101, 'A',  1, 5, '102'),
    ('200004', '2015-2016', 'S1', 101, 'A',  1, 1, NULL),
    ('200005', '2015-2016', 'S1', 101, 'A',  1, 6, '101'),
    ('200006', '2015-2016', 'S1', 101, 'A',  2, 1, NULL),
    ('200006', '2015-2016', 'S1', 101, 'B',  1, 1, NULL),
    ('200007', '2015-2016', 'S1', 101, 'B',  1, 1, NULL),
    ('200008', '2015-2016', 'S1', 101, 'B',  1, 1, NULL),
    ('200010', '2015-2016', 'S1', 101, 'B',  2, 1, NULL),
    ('200009', '2015-2016', 'S1', 501, 'A',  1, 1, NULL),
    ('200010', '2015-2016', 'S1', 501, 'A',  1, 1, NULL),
    ('200007', '2015-2016', 'S1', 110, 'T1', 1, 1, NULL),
    ('200008', '2015-2016', 'S1', 201, 'A',  1, 1, NULL),
    ('200001', '2015-2016', 'S2', 102, 'A',  1, 1, NULL),
    ('200002', '2015-2016', 'S2', 102, 'A',  1, 1, NULL),
    ('200006', '2015-2016', 'S2', 101, 'C',  1, 1, NULL),
    ('200007', '2015-2016', 'S2', 101, 'C',  1, 1, NULL),
    ('200001', '2016-2017', 'S2', 101, 'B',  1, 1, NULL);

INSERT INTO dbo.RevalidacionesTemporales (clave_unica, clave_ciclo_escolar, periodo,
    clave_materia_inscribir, clave_materia_revalidada) VALUES
    ('200005', '2015-2016', 'S1', 101, 201);

INSERT INTO dbo.Kardex (clave_unica, clave_ciclo_escolar, periodo, clave_materia, clave_grupo,
    rpe_profesor, clave_tipo_examen, calificacion, numero_acta, fecha_acta, mesregularizacion) VALUES
    ('200001', '2015-2016', 'S1', 101, 'A',  1001, 1,  8.0, '000',   NULL,         0),
    ('200002', '2015-2016', 'S1', 101, 'A',  1001, 1,  9.0, 'A-101', '2015-12-10', 0),
    ('200004', '2015-2016', 'S1', 101, 'A',  1001, 1,  5.0, 'A-101', '2015-12-10', 0),
    ('200004', '2015-2016', 'S1', 101, 'A',  1001, 2,  7.0, 'E-101', '2016-01-12', 0),
    ('200003', '2015-2016', 'S1', 102, 'A',  1001, 2,  8.0, 'E-102', '2016-01-14', 0),
    ('200005', '2015-2016', 'S1', 201, 'A',  1003, 3,  9.0, 'T-201', '2016-02-01', 0),
    ('200006', '2015-2016', 'S1', 101, 'B',  1002, 1,  7.0, 'B-101', '2015-12-11', 0),
    ('200009', '2015-2016', 'S1', 501, 'A',  1004, 1,  9.0, 'M-501', '2015-12-12', 0),
    ('200010', '2015-2016', 'S1', 501, 'A',  1004, 1, 10.0, 'M-501', '2015-12-12', 0),
    ('200008', '2015-2016', 'S1', 101, 'R1', 1001, 4,  8.0, 'R-101', '2016-01-20', 1),
    ('200001', '2015-2016', 'S2', 102, 'A',  1001, 1, 10.0, 'A-102', '2016-06-10', 0);

INSERT INTO dbo.GruposExamenes (clave_ciclo_escolar, periodo, mes, clave_tipo_examen, clave_materia,
    clave_grupo, rpe_profesor, clave_carrera_grupo) VALUES
    ('2015-2016', 'S1', 0, 2, 101, 'A',  1001, 'ICO'),
    ('2015-2016', 'S1', 1, 4, 101, 'R1', 1001, 'ICO');

INSERT INTO dbo.AlumnosExamenes (clave_unica, clave_ciclo_escolar, periodo, mes, clave_tipo_examen,
    clave_materia, clave_grupo, rpe_profesor) VALUES
    ('200003', '2015-2016', 'S1', 0, 2, 101, 'A',  1001),
    ('200004', '2015-2016', 'S1', 0, 2, 101, 'A',  1001),
    ('200007', '2015-2016', 'S1', 1, 4, 101, 'R1', 1001),
    ('200008', '2015-2016', 'S1', 1, 4, 101, 'R1', 1001);

INSERT INTO dbo.CalificacionesParciales (clave_unica, clave_ciclo_escolar, periodo, clave_materia,
    clave_grupo, rpe_profesor, parcial, calificacion) VALUES
    ('200001', '2015-2016', 'S1', 101, 'A',  1001, 1, 8.0),
    ('200002', '2015-2016', 'S1', 101, 'A',  1001, 1, 9.0),
    ('200003', '2015-2016', 'S1', 101, 'A',  1001, 1, 7.0),
    ('200004', '2015-2016', 'S1', 101, 'A',  1001, 1, 5.0),
    ('200006', '2015-2016', 'S1', 101, 'B',  1002, 1, 8.0),
    ('200007', '2015-2016', 'S1', 101, 'B',  1002, 1, 6.0),
    ('200008', '2015-2016', 'S1', 101, 'B',  1002, 1, 7.0),
    ('200007', '2015-2016', 'S1', 110, 'T1', 1003, 1, 9.0);
