/*
 * The program's database connection: opens the "ValvoTra" entry of App.config through its
 * provider's factory and runs SQL with positional (?) parameters.
 */
using System;
using System.Configuration;
using System.Data.Common;

namespace ValvoTra
{
    public class conn2MDB
    {
        private readonly DbConnection conn;

        /// <summary>
        /// Opens the connection at once, so each instance holds an open connection until Close;
        /// with no "ValvoTra" entry, settings is null and the next line throws.
        /// </summary>
        public conn2MDB()
        {
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings["ValvoTra"];
            // The provider named in the config entry decides the concrete connection type.
            conn = DbProviderFactories.GetFactory(settings.ProviderName).CreateConnection();
            conn.ConnectionString = settings.ConnectionString;
            conn.Open();
        }

        public int Execute(string sql, params object[] values)
        {
            using (DbCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = sql;
                // Parameters get no names and bind in order to the ? placeholders, so values must
                // follow the placeholders' order in sql.
                foreach (object value in values)
                {
                    DbParameter p = cmd.CreateParameter();
                    p.Value = value;
                    cmd.Parameters.Add(p);
                }
                // Gives the affected row count, which the tests read as the number of rows
                // deleted.
                return cmd.ExecuteNonQuery();
            }
        }

        public void Close()
        {
            conn.Close();
        }
    }
}
