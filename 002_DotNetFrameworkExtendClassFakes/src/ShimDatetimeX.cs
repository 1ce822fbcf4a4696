/*
 * Gives tests a way to send calls to the public static DatetimeX.WeekOfMonth(DateTime), which
 * returns int, to their own delegate, and to set a default shim behavior for every DatetimeX
 * member. The class holds no state of its own: each setter passes straight to the Fakes runtime,
 * and nothing takes effect outside a ShimsContext.
 */
#pragma warning disable 1591

namespace DotNetFrameworkExtendClass.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes;
    using System;
    
    
    /// <summary>DatetimeX 的填充码</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::DotNetFrameworkExtendClass.DatetimeX))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("DatetimeX 的填充码")]
    public sealed class ShimDatetimeX : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase
    {
        
        private ShimDatetimeX() : 
                base(typeof(global::DotNetFrameworkExtendClass.DatetimeX))
        {
        }
        
        public static void BehaveAsCurrent()
        {
            // CurrentProxy defers to whichever shim behavior is current at the moment a DatetimeX
            // member is called.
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
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::DotNetFrameworkExtendClass.DatetimeX), value);
            }
        }

        /// <summary>设置静态方法 WeekOfMonth 的委托存根。</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.DateTime, int> WeekOfMonthDateTime
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("WeekOfMonth", 24)]
            set
            {
                global::System.Type[] paramTypes = new global::System.Type[1];
                paramTypes[0] = typeof(System.DateTime);
                // One DateTime parameter and an int return identify the method. A shim that
                // returns, say, 2 for any date makes every WeekOfMonth call yield 2.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::DotNetFrameworkExtendClass.DatetimeX), "WeekOfMonth", typeof(int), paramTypes);
            }
        }
    }
}
