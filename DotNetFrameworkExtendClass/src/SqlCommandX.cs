using System.Data;
using System.Data.SqlClient;

namespace DotNetFrameworkExtendClass
{
    /// <summary>Helpers for <see cref="SqlCommand"/>.</summary>
    public static class SqlCommandX
    {
        /// <summary>Adds one parameter with this name, type and value to the command.</summary>
        public static void AddParameters(SqlCommand command, string name, SqlDbType type, object value)
        {
            command.Parameters.Add(name, type).Value = value;
        }
    }
}
