// Stand-in for System.Data.OleDb.OleDbDataAdapter: Mono does not implement OLE DB, and the ACE
// provider that the import's connection string names exists only on Windows. It takes the
// constructor and the Fill call that StudentController makes and reads the workbook with
// ExcelDataReader: the sheet that the SELECT names, from the file that Data Source names, with
// the first row as column names. Text cells come out as strings, date cells as DateTime, empty
// cells as null. The web project compiles it in place of Mono's type of the same name.
using System.IO;
using System.Text.RegularExpressions;
using ExcelDataReader;

namespace System.Data.OleDb
{
    public class OleDbDataAdapter
    {
        private readonly string sheet;
        private readonly string path;

        public OleDbDataAdapter(string selectCommandText, string selectConnectionString)
        {
            sheet = Regex.Match(selectCommandText, @"\[(.+)\$\]").Groups[1].Value;
            path = Regex.Match(selectConnectionString, @"Data Source=([^;]+)").Groups[1].Value;
        }

        public int Fill(DataSet dataSet, string srcTable)
        {
            using (var stream = File.OpenRead(path))
            using (var reader = ExcelReaderFactory.CreateReader(stream))
            {
                do
                {
                    if (reader.Name != sheet || !reader.Read())
                        continue;
                    var table = dataSet.Tables.Add(srcTable);
                    for (int i = 0; i < reader.FieldCount; i++)
                        table.Columns.Add(Convert.ToString(reader.GetValue(i)), typeof(object));
                    while (reader.Read())
                    {
                        var row = table.NewRow();
                        for (int i = 0; i < reader.FieldCount; i++)
                            row[i] = reader.GetValue(i) ?? DBNull.Value;
                        table.Rows.Add(row);
                    }
                    return table.Rows.Count;
                } while (reader.NextResult());
            }
            throw new InvalidOperationException("The workbook has no sheet named " + sheet + ".");
        }
    }
}
