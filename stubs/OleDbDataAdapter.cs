// Stand-in für den Jet-OLE-DB-Provider, den Mono nicht hat: reicht die SELECT-Abfrage
// an mdb-sql aus Debians mdbtools weiter und füllt das Ergebnis in eine DataTable.
namespace System.Data.OleDb
{
    using System;
    using System.Data;
    using System.Data.Common;
    using System.Diagnostics;

    public class OleDbDataAdapter
    {
        private string selectCommandText;
        private string dataSource;

        public OleDbDataAdapter(string selectCommandText, string selectConnectionString)
        {
            this.selectCommandText = selectCommandText;
            DbConnectionStringBuilder verbindung = new DbConnectionStringBuilder();
            verbindung.ConnectionString = selectConnectionString;
            dataSource = verbindung["Data Source"].ToString().Replace('\\', '/');
        }

        public int Fill(DataSet dataSet, string srcTable)
        {
            ProcessStartInfo start = new ProcessStartInfo("mdb-sql", "-P -F -d \"\t\" \"" + dataSource + "\"");
            start.UseShellExecute = false;
            start.RedirectStandardInput = true;
            start.RedirectStandardOutput = true;
            start.RedirectStandardError = true;
            Process mdbSql = Process.Start(start);
            mdbSql.StandardInput.Write(selectCommandText + "\ngo\n");
            mdbSql.StandardInput.Close();
            string ausgabe = mdbSql.StandardOutput.ReadToEnd();
            string fehler = mdbSql.StandardError.ReadToEnd();
            mdbSql.WaitForExit();
            if (mdbSql.ExitCode != 0 || fehler.Length > 0)
                throw new InvalidOperationException("mdb-sql: " + fehler);

            // Always adds a new table, so refilling the same name throws; the real adapter reuses
            // an existing table.
            DataTable tabelle = dataSet.Tables.Add(srcTable);
            foreach (string zeile in ausgabe.Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] felder = zeile.Split('\t');
                if (tabelle.Columns.Count == 0)
                    foreach (string spalte in felder)
                        tabelle.Columns.Add(spalte);
                else
                    tabelle.Rows.Add(felder);
            }
            return tabelle.Rows.Count;
        }
    }
}
