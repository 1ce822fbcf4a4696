/*
 * Tests date, mail, paging, sorting and SQL helpers; the mail and SQL tests run Python servers via
 * Stubs on fixed local ports, killed when the returned handle is disposed.
 */
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net.Mail;
using Xunit;

namespace DotNetFrameworkExtendClass.Tests
{
    public class MembersTests
    {
        [Fact]
        public void WeekOfMonth_StartsWeeksOnMonday()
        {
            // December 2026 starts on a Tuesday, February 2026 on a Sunday.
            Assert.Equal(1, DatetimeX.WeekOfMonth(new DateTime(2026, 12, 6)));
            // Weeks start on Monday: Sunday 6 December is week 1, and Monday 7 opens week 2.
            Assert.Equal(2, DatetimeX.WeekOfMonth(new DateTime(2026, 12, 7)));
            // Mondays 7, 14, 21 and 28 each open a week, so the 31st is in week 5.
            Assert.Equal(5, DatetimeX.WeekOfMonth(new DateTime(2026, 12, 31)));
            // Sunday 1 February is alone in week 1.
            Assert.Equal(1, DatetimeX.WeekOfMonth(new DateTime(2026, 2, 1)));
            Assert.Equal(2, DatetimeX.WeekOfMonth(new DateTime(2026, 2, 2)));
        }

        [Fact]
        public void ForNetease_SendsOneMailThroughTheConfiguredServer()
        {
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            // The constructor is not public, so reflection builds the helper.
            EmailHelper helper = (EmailHelper)Activator.CreateInstance(typeof(EmailHelper), true);
            using (Stubs.Start("smtp.py", 2525, folder))
            {
                // A malformed sender must throw before sending, so only one mail reaches the
                // folder.
                Assert.Throws<FormatException>(() => helper.ForNetease("not an address", "me", "pw", "you@example.com", "s", "b", MailPriority.High));
                helper.ForNetease("me@163.com", "me", "pw", "you@example.com", "Hello", "The body", MailPriority.High);
            }
            // Each received mail is expected as one file, read after the server stops.
            string mail = File.ReadAllText(Assert.Single(Directory.GetFiles(folder)));
            Assert.Contains("From: me@163.com", mail);
            Assert.Contains("To: you@example.com", mail);
            Assert.Contains("Subject: Hello", mail);
            Assert.Contains("The body", mail);
            // MailPriority.High must appear as this header value.
            Assert.Contains("X-Priority: 1", mail);
        }

        [Fact]
        public void PageCollection_GivesOnePageCountedFromOne()
        {
            ObservableCollection<int> items = new ObservableCollection<int>(Enumerable.Range(1, 5));
            // Pages count from 1: page 2 of size 2 skips 1 and 2; page 3 holds only 5; page 4 is
            // empty; 5 items make 3 pages.
            Assert.Equal(new[] { 3, 4 }, ObservableCollectionT.PageCollection(items, 2, 2));
            Assert.Equal(new[] { 5 }, ObservableCollectionT.PageCollection(items, 3, 2));
            Assert.Empty(ObservableCollectionT.PageCollection(items, 4, 2));
            Assert.Equal(3, ObservableCollectionT.PageSize(items, 2));
        }

        [Fact]
        public void Sorting_OrdersByTheNamedPropertyBothWays()
        {
            IQueryable<string> words = new[] { "bb", "a", "ccc" }.AsQueryable();
            Assert.Equal(new[] { "a", "bb", "ccc" }, QueryableX.Sorting(words, "Length", SortDirection.Ascending));
            Assert.Equal(new[] { "ccc", "bb", "a" }, QueryableX.Sorting(words, "Length", SortDirection.Descending));
            // The property is found by name, and an unknown name throws ArgumentException.
            Assert.Throws<ArgumentException>(() => QueryableX.Sorting(words, "Size", SortDirection.Ascending));
        }

        [Fact]
        public void AddParameters_AddsNameTypeAndValue()
        {
            SqlCommand command = new SqlCommand();
            SqlCommandX.AddParameters(command, "@id", SqlDbType.Int, 7);
            SqlParameter parameter = Assert.Single(command.Parameters.Cast<SqlParameter>());
            Assert.Equal("@id", parameter.ParameterName);
            Assert.Equal(SqlDbType.Int, parameter.SqlDbType);
            Assert.Equal(7, parameter.Value);
        }

        [Fact]
        public void OpenDbAndCloseDb_OpenAndCloseAConnectionToTheServer()
        {
            // Pooling=false means closing shuts the network connection rather than returning it to
            // a pool.
            using (Stubs.StartSqlServer(14331))
            using (SqlConnection connection = new SqlConnection("Data Source=127.0.0.1,14331;User ID=sa;Password=x;Pooling=false"))
            {
                SqlConnectionX.OpenDb(connection, 5);
                Assert.Equal(ConnectionState.Open, connection.State);
                // The server, fed the demo schema, must report three Fruits rows as a long.
                Assert.Equal(3L, new SqlCommand("SELECT COUNT(*) FROM Fruits", connection).ExecuteScalar());
                SqlConnectionX.CloseDb(connection);
                Assert.Equal(ConnectionState.Closed, connection.State);
                // Closing an already closed connection must not throw.
                SqlConnectionX.CloseDb(connection);
            }
            // Nothing listens on 14339, so OpenDb must give up within its 0.5 limit with a
            // TimeoutException.
            Assert.Throws<TimeoutException>(() => SqlConnectionX.OpenDb(new SqlConnection("Data Source=127.0.0.1,14339;User ID=sa;Password=x"), 0.5));
        }
    }
}
