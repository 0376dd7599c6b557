using System;
using System.Data;
using MySqlConnector;

namespace 간편_장부
{
    /// <summary>
    /// The database layer. Each call opens its own connection to the database that the
    /// connectionString setting names. Values given after the SQL fill its ? placeholders in order.
    /// </summary>
    public class Mdb
    {
        private static MySqlCommand createCommand(MySqlConnection connection, string query, object[] values)
        {
            MySqlCommand command = new MySqlCommand(query, connection);
            foreach (object value in values)
            {
                command.Parameters.Add(new MySqlParameter { Value = value });
            }
            return command;
        }

        public DataTable selectQuery(string query, params object[] values)
        {
            DataTable result = new DataTable();
            using (MySqlConnection connection = new MySqlConnection(Properties.Settings.Default.connectionString))
            {
                new MySqlDataAdapter(createCommand(connection, query, values)).Fill(result);
            }
            return result;
        }

        public void updateQuery(string query, params object[] values)
        {
            using (MySqlConnection connection = new MySqlConnection(Properties.Settings.Default.connectionString))
            {
                connection.Open();
                createCommand(connection, query, values).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Returns the first column of the first row, which the callers use for COUNT(*).
        /// </summary>
        public long validationQuery(string query, params object[] values)
        {
            using (MySqlConnection connection = new MySqlConnection(Properties.Settings.Default.connectionString))
            {
                connection.Open();
                return Convert.ToInt64(createCommand(connection, query, values).ExecuteScalar());
            }
        }
    }
}
