using System;
using System.Data;
using System.Data.SqlClient;
using System.Threading.Tasks;

namespace DotNetFrameworkExtendClass
{
    /// <summary>Helpers for <see cref="SqlConnection"/>.</summary>
    public static class SqlConnectionX
    {
        /// <summary>
        /// Opens the connection unless it is open already. Throws TimeoutException when it is not open
        /// within <paramref name="timeoutSeconds"/> seconds (fractions count), and the error of the open
        /// when that fails first.
        /// </summary>
        public static void OpenDb(SqlConnection connection, double timeoutSeconds)
        {
            if (connection.State == ConnectionState.Open)
            {
                return;
            }
            Task open = connection.OpenAsync();
            if (Task.WaitAny(new[] { open }, TimeSpan.FromSeconds(timeoutSeconds)) < 0)
            {
                open.ContinueWith(t => connection.Close());
                throw new TimeoutException("The connection was not open within " + timeoutSeconds + " seconds.");
            }
            open.GetAwaiter().GetResult();
        }

        /// <summary>The same as <see cref="OpenDb"/>.</summary>
        public static void Open(SqlConnection connection, double timeoutSeconds)
        {
            OpenDb(connection, timeoutSeconds);
        }

        /// <summary>Closes the connection when it is open; does nothing otherwise.</summary>
        public static void CloseDb(SqlConnection connection)
        {
            if (connection.State != ConnectionState.Closed)
            {
                connection.Close();
            }
        }
    }
}
