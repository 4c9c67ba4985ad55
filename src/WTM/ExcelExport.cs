/*
 * Writes the ticked rows of a DataView into a new Excel workbook: heading rows, column titles, one
 * row per ticked entry, then a sum line. Times are added up in seconds, and a positive salary adds
 * a cost column from calculateSalary.
 */
using System;
using System.Data;
using WTM.Properties;
using Microsoft.Office.Interop.Excel;

namespace WTM
{
    /// <summary>
    /// Writes the ticked rows of the file view to a new Excel workbook and shows it.
    /// </summary>
    public class ExcelExport
    {
        private DataView dataView;
        private DateTime fromDate;
        private DateTime toDate;
        private int salary;
        private String folderName;

        /// <param name="salary">Timlön; above 0 each row and the sum also get their cost.</param>
        public ExcelExport(DataView dataView, DateTime fromDate, DateTime toDate, int salary, string folderName)
        {
            this.dataView = dataView;
            this.fromDate = fromDate;
            this.toDate = toDate;
            this.salary = salary;
            this.folderName = folderName;
        }

        /// <summary>
        /// Heading (folder, from and to date), column names, one row per ticked row in the view's
        /// order, then the sum of the ticked times.
        /// </summary>
        public void exportTableToExcel()
        {
            // Only the setting "en" gives English; any other value gives Swedish. Indices 2–6 are
            // column titles, 7 the cost title and 8 the sum label.
            String[] text = Settings.Default.Language.Equals("en")
                ? new String[] { "From", "To", "Name", "Type", "Time", "Last used", "Path", "Cost", "Sum" }
                : new String[] { "Från", "Till", "Namn", "Typ", "Tid", "Senast använd", "Adress", "Kostnad", "Summa" };
            DocumentBL documentBL = Program.Program_Manager.Document_Bl;

            // Starts Excel and adds a new workbook; Cells indices are one-based, as [row, column].
            Application app = new Application();
            Workbook wb = app.Workbooks.Add(Type.Missing);
            Worksheet ws = (Worksheet)wb.ActiveSheet;

            // Rubrik
            ws.Cells[1, 1] = folderName;
            ws.Cells[2, 1] = text[0];
            ws.Cells[2, 2] = fromDate.ToShortDateString();
            ws.Cells[2, 3] = text[1];
            ws.Cells[2, 4] = toDate.ToShortDateString();
            // Column col takes text[col + 1], so columns 1–5 get Name, Type, Time, Last used and
            // Path; row 3 stays blank.
            for (int col = 1; col <= 5; col++)
            {
                ws.Cells[4, col] = text[col + 1];
            }
            if (salary > 0)
            {
                ws.Cells[4, 6] = text[7];
            }

            int row = 5;
            int sum = 0;
            foreach (DataRowView drv in dataView)
            {
                // A row counts as ticked when its V value prints as "True", as a true boolean
                // does; false or an empty value skips it.
                if (drv["V"].ToString().Equals("True"))
                {
                    int seconds = int.Parse(DocumentBL.timeInSecondsFromString(drv["Tid"].ToString()));
                    sum += seconds;
                    ws.Cells[row, 1] = drv["Namn"].ToString();
                    ws.Cells[row, 2] = drv["Typ"].ToString();
                    ws.Cells[row, 3] = drv["Tid"].ToString();
                    ws.Cells[row, 4] = drv["Senast Använd"].ToString();
                    ws.Cells[row, 5] = drv["Adress"].ToString();
                    if (salary > 0)
                    {
                        ws.Cells[row, 6] = documentBL.calculateSalary(salary, seconds);
                    }
                    row++;
                }
            }

            // Summa
            ws.Cells[row + 1, 1] = text[8];
            // The sum goes one row below the next free row: with ticked rows at 5 and 6, row ends
            // at 7 and the sum lands in row 8.
            ws.Cells[row + 1, 3] = DocumentBL.formatTime(sum);
            if (salary > 0)
            {
                ws.Cells[row + 1, 6] = documentBL.calculateSalary(salary, sum);
            }

            // Excel stays open for the user; nothing is saved or closed here.
            app.Visible = true;
        }
    }
}
