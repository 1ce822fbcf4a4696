/*
 * Exercises the generated shims from DotNetFrameworkExtendClass.Fakes against this library. It
 * covers static shims, shims of generic methods closed over one type argument, shims of one
 * wrapped instance or of all instances, a constructor shim, and the NotImplemented and current
 * behaviours. Each test sets its delegates inside a ShimsContext, and the first test also checks
 * that disposing the context brings the real code back.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Mail;
using System.Net.NetworkInformation;
using DotNetFrameworkExtendClass.Fakes;
using Microsoft.QualityTools.Testing.Fakes;
using Xunit;

// Shims change the process's code for as long as a context is open, so no two tests run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DotNetFrameworkExtendClass.Tests
{
    public class FakesTests
    {
        [Fact]
        public void StaticShim_ReplacesTheMethodUntilTheContextIsDisposed()
        {
            string hex = StringX.Encrypt("text", "key", true, false);
            using (ShimsContext.Create())
            {
                ShimByteX.DecryptByteArrayStringBooleanBoolean = (bytes, key, useUtf8, randomIV) => "shimmed " + bytes.Length;
                // StringX.Decrypt still parses the hex for real and only ByteX.Decrypt is shimmed.
                // "text" is 4 UTF-8 bytes, which PKCS7 pads to one 16-byte block, and without a
                // random IV no IV is written before it, so the delegate gets 16 bytes.
                Assert.Equal("shimmed 16", StringX.Decrypt(hex, "key", true, false));
                ShimDatetimeX.WeekOfMonthDateTime = date => 9;
                Assert.Equal(9, DatetimeX.WeekOfMonth(DateTime.Today));
            }
            // With the context disposed, the real cipher round-trips the text with the same key
            // and flags.
            Assert.Equal("text", StringX.Decrypt(hex, "key", true, false));
            // The real WeekOfMonth never exceeds 6 (day 31 with the 1st on a Sunday gives (31 + 6
            // - 1) / 7 + 1 = 6), so 9 could only come from the shim.
            Assert.NotEqual(9, DatetimeX.WeekOfMonth(DateTime.Today));
        }

        [Fact]
        public void GenericShim_ReplacesOnlyTheTypeArgumentsGiven()
        {
            using (ShimsContext.Create())
            {
                ShimObservableCollectionT.PageSizeOf1ObservableCollectionOfM0Int32<int>((items, size) => -1);
                ShimQueryableX.SortingOf1IQueryableOfM0StringSortDirection<string>((source, name, direction) => source.Take(1));
                Assert.Equal(-1, ObservableCollectionT.PageSize(new ObservableCollection<int> { 1 }, 1));
                // The delegate was set for int only, so this string call runs the real code: one
                // item in pages of 1 gives 1 page.
                Assert.Equal(1, ObservableCollectionT.PageSize(new ObservableCollection<string> { "a" }, 1));
                // The string delegate keeps one of the two items, where the real sort would return
                // both.
                Assert.Single(QueryableX.Sorting(new[] { "b", "a" }.AsQueryable(), "Length", SortDirection.Ascending));
                // Version has no delegate, so the real sort by Major runs and gives 1.0 before
                // 2.0.
                Assert.Equal(new[] { new Version(1, 0), new Version(2, 0) }, QueryableX.Sorting(new[] { new Version(2, 0), new Version(1, 0) }.AsQueryable(), "Major", SortDirection.Ascending));
            }
        }

        [Fact]
        public void InstanceShims_ReplaceForTheWrappedInstanceOrForAll()
        {
            using (ShimsContext.Create())
            {
                string sent = null;
                ShimEmailHelper shim = new ShimEmailHelper();
                // A second wrapped helper with no delegate of its own, so its call can only be
                // answered by the AllInstances delegate.
                EmailHelper other = new ShimEmailHelper().Instance;
                shim.ForNeteaseStringStringStringStringStringStringMailPriority = (from, account, password, to, subject, body, priority) => sent = "instance " + subject;
                ShimEmailHelper.AllInstances.ForNeteaseStringStringStringStringStringStringMailPriority = (helper, from, account, password, to, subject, body, priority) => sent = "all " + subject;

                // The wrapped helper has both an instance delegate and the AllInstances one, and
                // the instance delegate answers; neither call reaches an SMTP server.
                shim.Instance.ForNetease("a@b.c", "a", "p", "d@e.f", "one", "", MailPriority.Normal);
                Assert.Equal("instance one", sent);
                other.ForNetease("a@b.c", "a", "p", "d@e.f", "two", "", MailPriority.Normal);
                Assert.Equal("all two", sent);
            }
        }

        [Fact]
        public void ConstructorShim_GetsTheNewObject()
        {
            using (ShimsContext.Create())
            {
                EmailHelper built = null;
                ShimEmailHelper.Constructor = helper => built = helper;
                // EmailHelper's constructor is private, so Activator is told to use non-public
                // constructors; the constructor delegate must receive this very object.
                EmailHelper helper2 = (EmailHelper)Activator.CreateInstance(typeof(EmailHelper), true);
                Assert.Same(helper2, built);
            }
        }

        [Fact]
        public void Behaviors_ThrowForMethodsWithNoDelegateOrRunTheRealCode()
        {
            using (ShimsContext.Create())
            {
                ShimPingX.BehaveAsNotImplemented();
                ShimPingX.ReplyPingStringInt32 = null;
                // With no delegate for IsWork or Reply, the NotImplemented behaviour makes the
                // call throw ShimNotImplementedException. IsWork catches only PingException and
                // SocketException, so the exception reaches the assert.
                Assert.Throws<ShimNotImplementedException>(() => PingX.IsWork(new Ping(), "127.0.0.1", 1000));
                ShimPingX.IsWorkPingStringInt32 = (ping, host, timeout) => false;
                Assert.False(PingX.IsWork(new Ping(), "127.0.0.1", 1000));
                ShimPingX.IsWorkPingStringInt32 = null;
                ShimPingX.BehaveAsCurrent();
                // Back on the current behaviour with no delegates left, the real IsWork pings the
                // loopback address and must get an answer within 1000 milliseconds.
                Assert.True(PingX.IsWork(new Ping(), "127.0.0.1", 1000));
            }
        }
    }
}
