using System;
using System.Collections.Generic;
using System.IO;
using ExcelDataReader;

namespace SPM.Web.Areas.Admin.Models.Import_Export_Data
{
    /// <summary>
    /// Reads the first sheet of an .xls or .xlsx file (ExcelDataReader in place of OleDb)
    /// into rows of cell texts; the first row holds the column names and is skipped.
    /// </summary>
    public static class ExcelReader
    {
        public static List<string[]> ReadRows(Stream stream)
        {
            var rows = new List<string[]>();
            using (var reader = ExcelReaderFactory.CreateReader(stream))
            {
                bool header = true;
                while (reader.Read())
                {
                    if (header)
                    {
                        header = false;
                        continue;
                    }
                    var row = new string[reader.FieldCount];
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        object value = reader.GetValue(i);
                        row[i] = value == null ? "" : Convert.ToString(value).Trim();
                    }
                    rows.Add(row);
                }
            }
            return rows;
        }
    }
}
