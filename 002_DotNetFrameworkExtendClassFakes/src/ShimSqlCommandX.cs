/*
 * Lets tests detour SqlCommandX.AddParameters and set a type-wide shim behavior. AddParameters is
 * a public static method that takes a SqlCommand, a string, a SqlDbType and an object, and returns
 * nothing. With the detour in place, callers run the test's delegate instead, so the SqlCommand
 * passed in ends up however the delegate leaves it.
 */
#pragma warning disable 1591

namespace DotNetFrameworkExtendClass.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes;
    using System;
    
    
    /// <summary>SqlCommandX 的填充码</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::DotNetFrameworkExtendClass.SqlCommandX))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("SqlCommandX 的填充码")]
    public sealed class ShimSqlCommandX : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase
    {
        
        private ShimSqlCommandX() : 
                base(typeof(global::DotNetFrameworkExtendClass.SqlCommandX))
        {
        }
        
        /// <summary>设置静态方法 AddParameters 的委托存根。</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Data.SqlClient.SqlCommand, string, global::System.Data.SqlDbType, object> AddParametersSqlCommandStringSqlDbTypeObject
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("AddParameters", 24)]
            set
            {
                global::System.Type[] paramTypes = new global::System.Type[4];
                paramTypes[0] = typeof(System.Data.SqlClient.SqlCommand);
                paramTypes[1] = typeof(string);
                paramTypes[2] = typeof(System.Data.SqlDbType);
                // The last parameter is typed object, so the shim matches only a method declared
                // with object there, whatever value callers pass.
                paramTypes[3] = typeof(object);
                // With a void return the delegate is an Action. Anything it does to the SqlCommand
                // argument is the only effect the caller sees.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::DotNetFrameworkExtendClass.SqlCommandX), "AddParameters", typeof(void), paramTypes);
            }
        }
        
        public static void BehaveAsCurrent()
        {
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>用来设定所有填充码的行为的方法</summary>
        public static void BehaveAsNotImplemented()
        {
            // NotImplemented makes SqlCommandX members without a delegate fail rather than run.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>获取或设定填充码的行为。</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            set
            {
                // Write-only: the behavior is bound to SqlCommandX as a type.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::DotNetFrameworkExtendClass.SqlCommandX), value);
            }
        }
    }
}
