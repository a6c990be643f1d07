// Replacement for the schedule-compaction library CompactaHorario: joins the meetings of a group
// that share hour range and room into one line.
using System;
using System.Collections.Generic;

namespace CompactaHorario
{
    /// <summary>
    /// dias, horas and salones are space-separated tokens matched by position ("LU MA MI",
    /// "7-9 7-9 9-11", "A1 A1 B2"). Positions with the same hour range and room become one line;
    /// DIAS, HORAS and SALONES hold those lines joined by "\r\n" in order of first appearance,
    /// the days of a line separated by spaces ("LU MA\r\nMI", "7-9\r\n9-11", "A1\r\nB2").
    /// </summary>
    public class Simplifica
    {
        public string DIAS;
        public string HORAS;
        public string SALONES;

        public Simplifica(string dias, string horas, string salones)
        {
            string[] d = separa(dias);
            string[] h = separa(horas);
            string[] s = separa(salones);
            int n = Math.Max(d.Length, Math.Max(h.Length, s.Length));

            List<string> lineas_horas = new List<string>();
            List<string> lineas_salones = new List<string>();
            List<string> lineas_dias = new List<string>();

            for (int i = 0; i < n; i++)
            {
                string dia = i < d.Length ? d[i] : "";
                string hora = i < h.Length ? h[i] : "";
                string salon = i < s.Length ? s[i] : "";

                int k = 0;
                while (k < lineas_horas.Count && !(lineas_horas[k] == hora && lineas_salones[k] == salon))
                    k++;

                if (k == lineas_horas.Count)
                {
                    lineas_horas.Add(hora);
                    lineas_salones.Add(salon);
                    lineas_dias.Add(dia);
                }
                else if (dia != "")
                {
                    lineas_dias[k] = lineas_dias[k] == "" ? dia : lineas_dias[k] + " " + dia;
                }
            }

            DIAS = string.Join("\r\n", lineas_dias);
            HORAS = string.Join("\r\n", lineas_horas);
            SALONES = string.Join("\r\n", lineas_salones);
        }

        private static string[] separa(string valor)
        {
            if (valor == null) return new string[0];
            return valor.Split(new char[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
        }
    }
}
