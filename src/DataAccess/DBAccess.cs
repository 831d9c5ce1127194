/*
 * Runs parameterised SQL against PostgreSQL for the DataAccess classes. Each public method opens a
 * fresh connection through command, runs one statement, and returns before the using block closes
 * that connection, so no connection outlives a call.
 */
using System.Configuration;
using System.Data;
using Npgsql;

namespace DataAccess
{
    public class DBAccess
    {
        // The one place that opens connections; the connection string is "TravelDB" in App.config.
        private NpgsqlCommand command(NpgsqlConnection conn, string sql, NpgsqlParameter[] parameters)
        {
            conn.ConnectionString = ConfigurationManager.ConnectionStrings["TravelDB"].ConnectionString;
            conn.Open();
            NpgsqlCommand cmd = new NpgsqlCommand(sql, conn);
            cmd.Parameters.AddRange(parameters);
            return cmd;
        }

        public DataTable select(string sql, params NpgsqlParameter[] parameters)
        {
            using (NpgsqlConnection conn = new NpgsqlConnection())
            {
                DataTable table = new DataTable();
                new NpgsqlDataAdapter(command(conn, sql, parameters)).Fill(table);
                return table;
            }
        }

        /// <summary>
        /// ExecuteScalar gives the first column of the first row, or null when the statement
        /// returns no rows, which PlaceSql.insert reads as a refused insert.
        /// </summary>
        public object scalar(string sql, params NpgsqlParameter[] parameters)
        {
            using (NpgsqlConnection conn = new NpgsqlConnection())
            {
                return command(conn, sql, parameters).ExecuteScalar();
            }
        }

        public int execute(string sql, params NpgsqlParameter[] parameters)
        {
            using (NpgsqlConnection conn = new NpgsqlConnection())
            {
                return command(conn, sql, parameters).ExecuteNonQuery();
            }
        }
    }
}
