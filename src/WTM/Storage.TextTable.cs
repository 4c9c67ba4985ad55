/*
 * Builds an in-memory table of message texts per language on first use and keeps it in a static
 * field for every later read. Rows are keyed by language and message key together, so each pair
 * can occur once. Some texts hold <ci>name</ci> placeholders.
 */
using System.Data;

namespace WTM
{
    static public partial class Storage
    {
        static private DataTable text_table;

        /// <summary>
        /// Meddelandetexterna per språk. Primärnyckeln är språk och meddelandenyckel, som
        /// Environment.GetCustomMessage söker på.
        /// </summary>
        static public DataTable TextTable
        {
            get
            {
                // The table is filled only on the first read; later reads return the same
                // instance.
                if (text_table == null)
                {
                    DataTable table = new DataTable("TextTable");
                    table.Columns.Add("Language", typeof(string));
                    table.Columns.Add("Message", typeof(string));
                    table.Columns.Add("Text", typeof(string));
                    // With this key, adding a second row for the same language and message makes
                    // DataTable throw.
                    table.PrimaryKey = new DataColumn[] { table.Columns["Language"], table.Columns["Message"] };
                    table.Rows.Add("sv", "SRD_GetDiskDriveNotFound", "Ingen hårddisk hittades.");
                    table.Rows.Add("en", "SRD_GetDiskDriveNotFound", "No hard disk was found.");
                    table.Rows.Add("sv", "SRD_GetDiskDriveInfo", "<ci>disk_count</ci> hårddiskar hittades.");
                    table.Rows.Add("en", "SRD_GetDiskDriveInfo", "<ci>disk_count</ci> hard disks were found.");
                    text_table = table;
                }
                return text_table;
            }
        }
    }
}
