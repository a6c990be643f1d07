using System.Windows.Forms;
using System.Data.SqlClient;
using Microsoft.Reporting.WinForms;

namespace ListadoGposInsc_NoInsc
{
    public partial class FormListadoGposInsc_NoInsc : Form
    {
        /// <summary>
        /// Selects whether groups are searched by subject or by teacher.
        /// </summary>
        private enum OpcionBusqueda { Materia, Profesor }

        /// <summary>
        /// Holds the filter values for one report run; min_inscritos and max_inscritos bound the
        /// enrolment range.
        /// </summary>
        private struct ParametrosReporte
        {
            public string desc_ciclo_escolar, clave_ciclo_escolar, periodo;
            public string carrera, rpe_profesor, materia, gradoL, gradoE, gradoM, gradoD;
            public string clave_area, clave_departamento;
            public string orden1, orden2, orden3, orden4, orden5, orden6;
            public int min_inscritos, max_inscritos;
        }
    }
}
