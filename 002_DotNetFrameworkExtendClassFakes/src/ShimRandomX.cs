/*
 * Offers two detours for RandomX: the public static NextString(Random, int, bool) returning
 * string, and the type initializer. A test can make NextString return fixed text through the
 * delegate. It can also replace the static constructor, so that RandomX's static setup runs the
 * test's code instead. The behavior members set what unshimmed RandomX members do.
 */
#pragma warning disable 1591

namespace DotNetFrameworkExtendClass.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes;
    using System;
    
    
    /// <summary>RandomX 的填充码</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::DotNetFrameworkExtendClass.RandomX))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("RandomX 的填充码")]
    public sealed class ShimRandomX : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase
    {
        
        private ShimRandomX() : 
                base(typeof(global::DotNetFrameworkExtendClass.RandomX))
        {
        }
        
        public static void BehaveAsCurrent()
        {
            // CurrentProxy defers to the behavior that is current when a RandomX member is called.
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
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::DotNetFrameworkExtendClass.RandomX), value);
            }
        }

		/// <summary>设置静态方法 NextString 的委托存根。</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Random, int, bool, string> NextStringRandomInt32Boolean
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("NextString", 24)]
            set
            {
                global::System.Type[] paramTypes = new global::System.Type[3];
                // The Random instance is the delegate's first argument, so a shim can ignore it
                // and return a constant such as "abc" for every call.
                paramTypes[0] = typeof(System.Random);
                paramTypes[1] = typeof(int);
                paramTypes[2] = typeof(bool);
                // Only a NextString with exactly (Random, int, bool) and a string return is
                // matched.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::DotNetFrameworkExtendClass.RandomX), "NextString", typeof(string), paramTypes);
            }
        }
                
        /// <summary>设置静态构造函数 Class Constructor 的委托存根。</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action StaticConstructor
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".cctor", 40)]
            set
            {
                global::System.Type[] paramTypes = new global::System.Type[0];
                // The type initializer runs at most once, so this detour matters only if it is set
                // before RandomX is first touched inside the context.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(global::DotNetFrameworkExtendClass.RandomX), ".cctor", typeof(void), paramTypes);
            }
        }
    }
}
