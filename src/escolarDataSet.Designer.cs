using System;
using System.Data;
using System.Data.SqlClient;

namespace ListadoGposInsc_NoInsc
{
    /// <summary>
    /// Data set of the "escolar" database. Only the logo table is typed: the reports bind it as
    /// DataSet2, so an empty one must keep the same schema.
    /// </summary>
    public partial class escolarDataSet : DataSet
    {
        public escolarDataSet()
        {
            DataSetName = "escolarDataSet";
            Tables.Add(new LogoDataTable());
        }

        public partial class LogoDataTable : DataTable
        {
            public LogoDataTable() : base("Logo")
            {
                Columns.Add("logo", typeof(byte[]));
            }
        }
    }
}

namespace ListadoGposInsc_NoInsc.escolarDataSetTableAdapters
{
    /// <summary>
    /// Every adapter owns one connection, made from the escolarConnectionString setting until the
    /// form points it elsewhere. Fill opens and closes it by itself.
    /// </summary>
    public class TableAdapterBase
    {
        private SqlConnection _connection;

        internal SqlConnection Connection
        {
            get
            {
                if (_connection == null)
                    _connection = new SqlConnection(ListadoGposInsc_NoInsc.Properties.Settings.Default.escolarConnectionString);
                return _connection;
            }
        }

        protected DataTable Consulta(DataTable tabla, string sql, params SqlParameter[] parametros)
        {
            using (SqlCommand comando = new SqlCommand(sql, Connection))
            using (SqlDataAdapter adaptador = new SqlDataAdapter(comando))
            {
                comando.Parameters.AddRange(parametros);
                adaptador.Fill(tabla);
            }
            return tabla;
        }

        protected DataTable Consulta(string sql, params SqlParameter[] parametros)
        {
            return Consulta(new DataTable(), sql, parametros);
        }

        protected int Ejecuta(string sql, params SqlParameter[] parametros)
        {
            using (SqlCommand comando = new SqlCommand(sql, Connection))
            {
                comando.Parameters.AddRange(parametros);
                Connection.Open();
                try { return comando.ExecuteNonQuery(); }
                finally { Connection.Close(); }
            }
        }
    }

    /// <summary>The catalogue's key-0 row comes first; the form skips it.</summary>
    public class AreasTableAdapter : TableAdapterBase
    {
        public DataTable GetData()
        {
            return Consulta(" SELECT clave_area, nombre FROM dbo.Areas ORDER BY clave_area ");
        }
    }

    /// <summary>clave_area may be "%" for every area; the key-0 row comes first.</summary>
    public class DepartamentosTableAdapter : TableAdapterBase
    {
        public DataTable GetData(string clave_area)
        {
            return Consulta(
                " SELECT clave_departamento, nombre FROM dbo.Departamentos " +
                " WHERE (clave_departamento = 0) OR (CAST(clave_area AS VARCHAR(2)) LIKE @clave_area) " +
                " ORDER BY clave_departamento ",
                new SqlParameter("@clave_area", clave_area));
        }
    }

    /// <summary>
    /// "carreras" is the combo item itself: the name, padding that hides the key, '~' and the key.
    /// </summary>
    public class CarrerasTableAdapter : TableAdapterBase
    {
        public DataTable GetData(string clave_grado)
        {
            return Consulta(
                " SELECT nombre + '" + new string(' ', 320) + "~' + clave_carrera AS carreras " +
                " FROM dbo.Carreras WHERE (clave_grado = @clave_grado) ORDER BY nombre ",
                new SqlParameter("@clave_grado", clave_grado));
        }
    }

    /// <summary>Newest year first, the periods of one year together.</summary>
    public class CiclosEscolaresTableAdapter : TableAdapterBase
    {
        public DataTable GetData()
        {
            return Consulta(" SELECT clave_ciclo_escolar, periodo FROM dbo.CiclosEscolares ORDER BY clave_ciclo_escolar DESC, periodo ");
        }
    }

    public class FacultadTableAdapter : TableAdapterBase
    {
        public DataTable GetData()
        {
            return Consulta(" SELECT id_dependencia, parcialesxmateria, nombre FROM dbo.Facultad ");
        }
    }

    public class LogoTableAdapter : TableAdapterBase
    {
        public escolarDataSet.LogoDataTable GetData()
        {
            return (escolarDataSet.LogoDataTable)Consulta(new escolarDataSet.LogoDataTable(), " SELECT logo FROM dbo.Facultad ");
        }
    }

    /// <summary>"materia" is the text the group listing matches later with LIKE.</summary>
    public class OpcionesMateriaTableAdapter : TableAdapterBase
    {
        public DataTable GetData(string texto)
        {
            return Consulta(
                " SELECT nombre + ' ' + clave_habitat + ' ' + CAST(clave_materia AS VARCHAR(5)) AS materia FROM dbo.Materias " +
                " WHERE (nombre + ' ' + clave_habitat + ' ' + CAST(clave_materia AS VARCHAR(5)) LIKE '%' + @texto + '%') ORDER BY nombre ",
                new SqlParameter("@texto", texto));
        }
    }

    public class OpcionesProfesoresTableAdapter : TableAdapterBase
    {
        public DataTable GetData(string texto)
        {
            return Consulta(
                " SELECT rpe_profesor, apellido_paterno, apellido_materno, nombre FROM dbo.Profesores " +
                " WHERE (apellido_paterno + ' ' + apellido_materno + ' ' + nombre LIKE '%' + @texto + '%') " +
                " ORDER BY apellido_paterno, apellido_materno, nombre ",
                new SqlParameter("@texto", texto));
        }
    }

    public class ObtenNAlumnosInscritosPorGpoTableAdapter : TableAdapterBase
    {
        public DataTable GetData(string ciclo, string periodo, int clave_materia, string grupo)
        {
            return Consulta(
                " SELECT COUNT(*) AS n_inscritos FROM dbo.AlumnosInscripciones " +
                " WHERE (clave_ciclo_escolar = @ciclo) AND (periodo = @periodo) AND (clave_materia = @materia) AND " +
                "       (clave_grupo = @grupo) AND (id_edo_inscripcion = 1) ",
                new SqlParameter("@ciclo", ciclo),
                new SqlParameter("@periodo", periodo),
                new SqlParameter("@materia", clave_materia),
                new SqlParameter("@grupo", grupo));
        }
    }

    /// <summary>Students of the group who passed, per exam type (a grade of 6 or more).</summary>
    public class ObtenNAlumnosAprobadosTableAdapter : TableAdapterBase
    {
        public DataTable GetData(string ciclo, string periodo, int clave_materia, string grupo, decimal rpe_profesor)
        {
            return Consulta(
                " SELECT clave_tipo_examen, COUNT(*) AS n_aprobados FROM dbo.Kardex " +
                " WHERE (clave_ciclo_escolar = @ciclo) AND (periodo = @periodo) AND (clave_materia = @materia) AND " +
                "       (clave_grupo = @grupo) AND (rpe_profesor = @rpe_profesor) AND (calificacion >= 6) " +
                " GROUP BY clave_tipo_examen ",
                new SqlParameter("@ciclo", ciclo),
                new SqlParameter("@periodo", periodo),
                new SqlParameter("@materia", clave_materia),
                new SqlParameter("@grupo", grupo),
                new SqlParameter("@rpe_profesor", rpe_profesor));
        }
    }

    /// <summary>
    /// Returns the subject when it is taught in a career that passes the career, level, area and
    /// department filters; no rows otherwise.
    /// </summary>
    public class EsMateriaBuscadaTableAdapter : TableAdapterBase
    {
        public DataTable GetData(int clave_materia, string carrera, string gradoL, string gradoE, string gradoM, string gradoD,
                                 string clave_area, string clave_departamento)
        {
            return Consulta(
                " SELECT DISTINCT dbo.Materias.clave_materia " +
                " FROM dbo.Materias INNER JOIN " +
                "      dbo.ProfesoresMateriasHorario ON dbo.Materias.clave_materia = dbo.ProfesoresMateriasHorario.clave_materia INNER JOIN " +
                "      dbo.Carreras ON dbo.ProfesoresMateriasHorario.clave_carrera_materia = dbo.Carreras.clave_carrera " +
                " WHERE (dbo.Materias.clave_materia = @materia) AND (dbo.Carreras.clave_carrera LIKE @carrera) AND " +
                "       (dbo.Carreras.clave_grado = @gradoL OR dbo.Carreras.clave_grado = @gradoE OR " +
                "        dbo.Carreras.clave_grado = @gradoM OR dbo.Carreras.clave_grado = @gradoD) AND " +
                "       (CAST(dbo.Materias.clave_area AS VARCHAR(2)) LIKE @clave_area) AND " +
                "       (CAST(dbo.Materias.clave_departamento AS VARCHAR(2)) LIKE @clave_departamento) ",
                new SqlParameter("@materia", clave_materia),
                new SqlParameter("@carrera", carrera),
                new SqlParameter("@gradoL", gradoL),
                new SqlParameter("@gradoE", gradoE),
                new SqlParameter("@gradoM", gradoM),
                new SqlParameter("@gradoD", gradoD),
                new SqlParameter("@clave_area", clave_area),
                new SqlParameter("@clave_departamento", clave_departamento));
        }
    }

    /// <summary>
    /// Work table the printed reports read back: Limpia empties it, Agrega writes one row, GetData
    /// returns the rows in id order.
    /// </summary>
    public class ListaTotalesGruposInscritosImpresoTableAdapter : TableAdapterBase
    {
        private static readonly string[] COLUMNAS = {
            "clave_materia", "clave_grupo", "clave_habitat", "materia", "dias", "hora_inicio", "hora_termino", "salon",
            "capacidad", "alumnos_inscritos", "paquete", "clave_ciclo_escolar", "periodo", "clave_grado",
            "desc_ciclo_escolar", "clave_area", "clave_departamento", "profesor_nombre", "profesor_apellido_paterno",
            "profesor_apellido_materno", "estatus", "total_aprobados", "aprobados_ordinario", "aprobados_extraordinario",
            "aprobados_titulo", "carrera", "nivel", "orden1", "orden2", "orden3", "orden4", "orden5", "orden6",
            "extra", "fecha_acta_1", "fecha_acta_2", "fecha_acta_3" };

        public int Limpia()
        {
            return Ejecuta(" DELETE FROM dbo.ListaTotalesGruposInscritosImpreso ");
        }

        public int Agrega(long id, string clave_materia, string clave_grupo, string clave_habitat, string materia,
                          string dias, string hora_inicio, string hora_termino, string salon, string capacidad,
                          string alumnos_inscritos, string paquete, string clave_ciclo_escolar, string periodo,
                          string clave_grado, string desc_ciclo_escolar, string clave_area, string clave_departamento,
                          string profesor_nombre, string profesor_apellido_paterno, string profesor_apellido_materno,
                          string estatus, string total_aprobados, string aprobados_ordinario,
                          string aprobados_extraordinario, string aprobados_titulo, string carrera, string nivel,
                          string orden1, string orden2, string orden3, string orden4, string orden5, string orden6,
                          string extra, string fecha_acta_1, string fecha_acta_2, string fecha_acta_3)
        {
            string[] valores = { clave_materia, clave_grupo, clave_habitat, materia, dias, hora_inicio, hora_termino, salon,
                capacidad, alumnos_inscritos, paquete, clave_ciclo_escolar, periodo, clave_grado, desc_ciclo_escolar,
                clave_area, clave_departamento, profesor_nombre, profesor_apellido_paterno, profesor_apellido_materno,
                estatus, total_aprobados, aprobados_ordinario, aprobados_extraordinario, aprobados_titulo, carrera, nivel,
                orden1, orden2, orden3, orden4, orden5, orden6, extra, fecha_acta_1, fecha_acta_2, fecha_acta_3 };

            SqlParameter[] parametros = new SqlParameter[COLUMNAS.Length + 1];
            parametros[0] = new SqlParameter("@id", id);
            for (int i = 0; i < COLUMNAS.Length; i++)
                parametros[i + 1] = new SqlParameter("@" + COLUMNAS[i], (object)valores[i] ?? DBNull.Value);

            return Ejecuta(
                " INSERT INTO dbo.ListaTotalesGruposInscritosImpreso (id, " + string.Join(", ", COLUMNAS) + ") " +
                " VALUES (@id, @" + string.Join(", @", COLUMNAS) + ") ",
                parametros);
        }

        public DataTable GetData()
        {
            return Consulta(" SELECT id, " + string.Join(", ", COLUMNAS) + " FROM dbo.ListaTotalesGruposInscritosImpreso ORDER BY id ");
        }
    }

    public class Base_ProfesoresQueFaltanDeEntregCalifsTableAdapter : TableAdapterBase { }

    public class Impresion_ProfesoresQueFaltanDeEntregCalifsTableAdapter : TableAdapterBase { }

    public class ProfesoresTableAdapter : TableAdapterBase { }

    public class KardexTableAdapter : TableAdapterBase { }

    public class Kardex_TodosTableAdapter : TableAdapterBase { }
}
