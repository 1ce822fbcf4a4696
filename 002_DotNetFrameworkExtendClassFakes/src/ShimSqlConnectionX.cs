/*
 * Provides detours for three public static SqlConnectionX methods that each take a SqlConnection
 * first: CloseDb, OpenDb and Open, the latter two also taking a double. Each setter registers its
 * method with the Fakes runtime by name, void return and parameter list. The behavior members
 * choose what unshimmed SqlConnectionX members do. Tests can thus run code that calls these
 * methods with their own delegates in place, within a ShimsContext.
 */
#pragma warning disable 1591

namespace DotNetFrameworkExtendClass.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes;
    using System;
    
    
    /// <summary>SqlConnectionX 的填充码</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::DotNetFrameworkExtendClass.SqlConnectionX))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("SqlConnectionX 的填充码")]
    public sealed class ShimSqlConnectionX : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase
    {
        
        private ShimSqlConnectionX() : 
                base(typeof(global::DotNetFrameworkExtendClass.SqlConnectionX))
        {
        }
        
        public static void BehaveAsCurrent()
        {
            // CurrentProxy defers to whichever behavior is current when a SqlConnectionX member
            // runs.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>用来设定所有填充码的行为的方法</summary>
        public static void BehaveAsNotImplemented()
        {
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>获取或设定填充码的行为。</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            set
            {
                // The property has no getter; AttachToType binds the behavior to SqlConnectionX.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::DotNetFrameworkExtendClass.SqlConnectionX), value);
            }
        }
        
        /// <summary>设置静态方法 CloseDb 的委托存根。</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Data.SqlClient.SqlConnection> CloseDbSqlConnection
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CloseDb", 24)]
            set
            {
                global::System.Type[] paramTypes = new global::System.Type[1];
                paramTypes[0] = typeof(System.Data.SqlClient.SqlConnection);
                // One SqlConnection parameter and a void return identify CloseDb, and the delegate
                // receives the caller's connection.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::DotNetFrameworkExtendClass.SqlConnectionX), "CloseDb", typeof(void), paramTypes);
            }
        }
        
        /// <summary>设置静态方法 OpenDb 的委托存根。</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Data.SqlClient.SqlConnection, double> OpenDbSqlConnectionDouble
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OpenDb", 24)]
            set
            {
                global::System.Type[] paramTypes = new global::System.Type[2];
                paramTypes[0] = typeof(System.Data.SqlClient.SqlConnection);
                paramTypes[1] = typeof(double);
                // OpenDb and Open share the parameter list (SqlConnection, double) and the void
                // return, so only the name tells them apart. Shimming one does not detour the
                // other.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::DotNetFrameworkExtendClass.SqlConnectionX), "OpenDb", typeof(void), paramTypes);
            }
        }
        
        /// <summary>设置静态方法 Open 的委托存根。</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Data.SqlClient.SqlConnection, double> OpenSqlConnectionDouble
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Open", 24)]
            set
            {
                global::System.Type[] paramTypes = new global::System.Type[2];
                paramTypes[0] = typeof(System.Data.SqlClient.SqlConnection);
                paramTypes[1] = typeof(double);
                // For example, setting only OpenSqlConnectionDouble to an empty action makes
                // Open(conn, 30.0) do nothing, while OpenDb(conn, 30.0) is not detoured by it.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::DotNetFrameworkExtendClass.SqlConnectionX), "Open", typeof(void), paramTypes);
            }
        }
    }
}
