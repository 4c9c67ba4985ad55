// Stand-in for Excel's interop assembly Microsoft.Office.Interop.Excel, as Excel cannot be had
// here. It keeps the cells it is given and, when the application is made visible, writes each
// workbook's sheet to standard output as tab-separated lines, in place of Excel showing it.
using System;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        private readonly Workbooks workbooks = new Workbooks();
        public Workbooks Workbooks
        {
            get { return workbooks; }
        }

        /// <summary>Setting true "shows" the sheets: writes them to standard output.</summary>
        public bool Visible
        {
            set
            {
                if (value)
                {
                    foreach (Workbook wb in workbooks.Items)
                    {
                        ((Worksheet)wb.ActiveSheet).Cells.Write();
                    }
                }
            }
        }
    }

    public class Workbooks
    {
        internal readonly List<Workbook> Items = new List<Workbook>();

        /// <summary>A new workbook with one empty sheet; the template is not used.</summary>
        public Workbook Add(object Template)
        {
            Workbook wb = new Workbook();
            Items.Add(wb);
            return wb;
        }
    }

    public class Workbook
    {
        private readonly Worksheet sheet = new Worksheet();
        public object ActiveSheet
        {
            get { return sheet; }
        }
    }

    public class Worksheet
    {
        private readonly Range cells = new Range();
        public Range Cells
        {
            get { return cells; }
        }
    }

    public class Range
    {
        // rad -> (kolumn -> värde), both from 1
        private readonly SortedDictionary<int, SortedDictionary<int, object>> rows = new SortedDictionary<int, SortedDictionary<int, object>>();

        public object this[int row, int column]
        {
            set
            {
                if (!rows.ContainsKey(row))
                {
                    rows[row] = new SortedDictionary<int, object>();
                }
                rows[row][column] = value;
            }
        }

        /// <summary>One line per row from 1 to the last used one; empty cells stay empty.</summary>
        internal void Write()
        {
            int lastRow = 0;
            foreach (int r in rows.Keys) { lastRow = r; }
            for (int r = 1; r <= lastRow; r++)
            {
                List<string> line = new List<string>();
                if (rows.ContainsKey(r))
                {
                    foreach (KeyValuePair<int, object> cell in rows[r])
                    {
                        while (line.Count < cell.Key - 1) { line.Add(""); }
                        line.Add(Convert.ToString(cell.Value));
                    }
                }
                Console.Out.WriteLine(string.Join("\t", line));
            }
        }
    }
}
