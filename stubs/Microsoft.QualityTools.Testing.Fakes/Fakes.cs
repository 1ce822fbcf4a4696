// Stand-in for the Microsoft Fakes runtime (namespace Microsoft.QualityTools.Testing.Fakes), which no
// package registry serves: only the members that the shims in 002_DotNetFrameworkExtendClassFakes call.
using System;
using Microsoft.QualityTools.Testing.Fakes.Shims;

namespace Microsoft.QualityTools.Testing.Fakes
{
    /// <summary>The delegate types that the shims take.</summary>
    public static class FakesDelegates
    {
        public delegate void Action();

        public delegate void Action<T1>(T1 arg1);

        public delegate void Action<T1, T2>(T1 arg1, T2 arg2);

        public delegate void Action<T1, T2, T3, T4>(T1 arg1, T2 arg2, T3 arg3, T4 arg4);

        public delegate void Action<T1, T2, T3, T4, T5, T6, T7>(T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6, T7 arg7);

        public delegate void Action<T1, T2, T3, T4, T5, T6, T7, T8>(T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6, T7 arg7, T8 arg8);

        public delegate TResult Func<T1, TResult>(T1 arg1);

        public delegate TResult Func<T1, T2, TResult>(T1 arg1, T2 arg2);

        public delegate TResult Func<T1, T2, T3, TResult>(T1 arg1, T2 arg2, T3 arg3);

        public delegate TResult Func<T1, T2, T3, T4, TResult>(T1 arg1, T2 arg2, T3 arg3, T4 arg4);
    }

    public static class FakesExtensions
    {
        /// <summary>A delegate that takes the instance first, ignores it, and calls <paramref name="action"/> with the rest.</summary>
        public static FakesDelegates.Action<TInstance, T1, T2, T3, T4, T5, T6, T7> Uncurrify<TInstance, T1, T2, T3, T4, T5, T6, T7>(this FakesDelegates.Action<T1, T2, T3, T4, T5, T6, T7> action)
        {
            if (action == null)
            {
                return null;
            }
            return (instance, a1, a2, a3, a4, a5, a6, a7) => action(a1, a2, a3, a4, a5, a6, a7);
        }
    }

    /// <summary>
    /// Shims act only while a context is open; disposing it removes every delegate and behaviour set in
    /// it, so the real code runs again.
    /// </summary>
    public sealed class ShimsContext : IDisposable
    {
        internal static bool IsOpen { get; private set; }

        private ShimsContext()
        {
        }

        public static IDisposable Create()
        {
            IsOpen = true;
            return new ShimsContext();
        }

        public void Dispose()
        {
            IsOpen = false;
            ShimRuntime.Clear();
        }

        internal static void CheckOpen()
        {
            if (!IsOpen)
            {
                throw new InvalidOperationException("A ShimsContext must be open to set a shim; use ShimsContext.Create().");
            }
        }
    }

    /// <summary>Thrown by a shimmed method that has no delegate while its type behaves as not implemented.</summary>
    public class ShimNotImplementedException : Exception
    {
        public ShimNotImplementedException(string method) : base("The shim of " + method + " has no delegate set.")
        {
        }
    }
}
