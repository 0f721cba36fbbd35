// Stand-in for Oracle.ManagedDataAccess.Client (not served, and no Oracle server can be had):
// the members that RedisData.cs calls. The SQL is handed on, exactly as given, to a MariaDB
// database through MySqlConnector, with the session in sql_mode=ORACLE; the connection string is
// MySqlConnector's (the ErpConnetion app setting).
using System.Data;
using MySqlConnector;

namespace Oracle.ManagedDataAccess.Client
{
    public class OracleConnection : System.IDisposable
    {
        internal readonly MySqlConnection Connection;

        public OracleConnection(string connectionString)
        {
            Connection = new MySqlConnection(connectionString);
        }

        public void Open()
        {
            Connection.Open();
            using (var command = new MySqlCommand("SET SESSION sql_mode = 'ORACLE'", Connection))
            {
                command.ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
            Connection.Dispose();
        }
    }

    public class OracleCommand
    {
        public string CommandText { get; set; }

        public int CommandTimeout { get; set; }

        public OracleConnection Connection { get; set; }
    }

    public class OracleDataAdapter
    {
        private readonly OracleCommand _command;

        public OracleDataAdapter(OracleCommand command)
        {
            _command = command;
        }

        public int Fill(DataTable dataTable)
        {
            var command = new MySqlCommand(_command.CommandText, _command.Connection.Connection)
            {
                CommandTimeout = _command.CommandTimeout
            };
            using (var adapter = new MySqlDataAdapter(command))
            {
                return adapter.Fill(dataTable);
            }
        }
    }
}
