// Replacement for the Excel export library MandarGridAExcel: writes a grid to an .xlsx file in
// the temporary folder with ClosedXML and opens it with the desktop's default program, if any.
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using ClosedXML.Excel;

namespace MandarGridAExcel
{
    public class FormMandarAExcel
    {
        /// <summary>
        /// Title in row 1, headers of the visible columns in row 2, then the cell values. The file
        /// is saved (overwritten) as &lt;temp folder&gt;/&lt;titulo&gt;.xlsx; the caller passes
        /// subtitulo as null.
        /// </summary>
        public void ExportarDatosExcel(DataGridView grid, string titulo, string subtitulo)
        {
            string archivo = Path.Combine(Path.GetTempPath(), titulo + ".xlsx");
            using (XLWorkbook libro = new XLWorkbook())
            {
                IXLWorksheet hoja = libro.Worksheets.Add("Hoja1");
                hoja.Cell(1, 1).Value = titulo;
                hoja.Cell(1, 1).Style.Font.Bold = true;

                int fila = 2;
                int col = 1;
                foreach (DataGridViewColumn c in grid.Columns)
                {
                    if (!c.Visible) continue;
                    hoja.Cell(fila, col).Value = c.HeaderText;
                    hoja.Cell(fila, col).Style.Font.Bold = true;
                    col++;
                }

                foreach (DataGridViewRow r in grid.Rows)
                {
                    if (r.IsNewRow) continue;
                    fila++;
                    col = 1;
                    foreach (DataGridViewColumn c in grid.Columns)
                    {
                        if (!c.Visible) continue;
                        object valor = r.Cells[c.Index].Value;
                        hoja.Cell(fila, col).Value = valor == null || valor == DBNull.Value ? "" : valor.ToString();
                        col++;
                    }
                }

                hoja.Columns().AdjustToContents();

                libro.SaveAs(archivo);
            }

            try
            {
                ProcessStartInfo psi = new ProcessStartInfo(archivo);
                psi.UseShellExecute = true;
                Process.Start(psi);
            }
            catch (Exception)
            {
                // No program to open .xlsx files on this machine: the file stays in the temp folder.
            }
        }
    }
}
