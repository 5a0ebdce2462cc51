// Stand-in for the Jet OLE DB provider, which Mono does not implement and this machine cannot
// have. It keeps only the members that GaCodeCombo calls. Fill runs the command's SQL on SQLite:
// the data source (or the file named by the environment variable OLEDB_DATA_SOURCE) is a SQL
// script that is loaded into an in-memory database first.
using System.ComponentModel;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal class OleDbConnection : Component
    {
        public string ConnectionString { get; set; }
    }

    internal class OleDbCommand : Component
    {
        public string CommandText { get; set; }

        public OleDbConnection Connection { get; set; }
    }

    internal class OleDbDataAdapter : DataAdapter
    {
        public OleDbCommand SelectCommand { get; set; }

        public override int Fill(DataSet dataSet)
        {
            string strSource = Environment.GetEnvironmentVariable("OLEDB_DATA_SOURCE");
            if (string.IsNullOrEmpty(strSource))
            {
                DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
                builder.ConnectionString = SelectCommand.Connection.ConnectionString;
                strSource = Convert.ToString(builder["Data Source"]);
            }

            using (SqliteConnection connection = new SqliteConnection("Data Source=:memory:"))
            {
                connection.Open();
                using (SqliteCommand script = new SqliteCommand(File.ReadAllText(strSource), connection))
                {
                    script.ExecuteNonQuery();
                }

                SqliteDataAdapter adapter = new SqliteDataAdapter(SelectCommand.CommandText, connection);
                foreach (ICloneable mapping in TableMappings)
                {
                    adapter.TableMappings.Add(mapping.Clone());
                }

                return adapter.Fill(dataSet);
            }
        }
    }
}
