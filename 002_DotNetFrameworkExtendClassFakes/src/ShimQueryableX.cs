/*
 * Lets tests replace the generic static QueryableX.Sorting<TSource> with a delegate and set a
 * type-wide shim behavior for QueryableX. Sorting takes an IQueryable<TSource>, a string and a
 * SortDirection, and returns an IQueryable<TSource>. The detour is registered through a generic
 * method, once per closed TSource.
 */
#pragma warning disable 1591

namespace DotNetFrameworkExtendClass.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes;
    using System;
    
    
    /// <summary>QueryableX 的填充码</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::DotNetFrameworkExtendClass.QueryableX))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("QueryableX 的填充码")]
    public sealed class ShimQueryableX : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase
    {
        
        private ShimQueryableX() : 
                base(typeof(global::DotNetFrameworkExtendClass.QueryableX))
        {
        }
        
        public static void BehaveAsCurrent()
        {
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
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::DotNetFrameworkExtendClass.QueryableX), value);
            }
        }
        
        /// <summary>设置静态泛型方法 Sorting 的委托存根。</summary>
        [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Sorting", 24)]
        public static void SortingOf1IQueryableOfM0StringSortDirection<TSource>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.IQueryable<TSource>, string, SortDirection, System.Linq.IQueryable<TSource>> shim)
        {
            // Generic arguments go in paramTypes and ordinary parameters in paramTypes1. Calling
            // this with TSource = int leaves Sorting<string> untouched.
            global::System.Type[] paramTypes = new global::System.Type[] {
                    typeof(TSource)};
            global::System.Type[] paramTypes1 = new global::System.Type[3];
            paramTypes1[0] = typeof(System.Linq.IQueryable<TSource>);
            paramTypes1[1] = typeof(string);
            // The third parameter is DotNetFrameworkExtendClass.SortDirection. The SortDirection
            // in the delegate's signature must resolve to this same type for the shim to line up
            // with the method.
            paramTypes1[2] = typeof(global::DotNetFrameworkExtendClass.SortDirection);
            // The query the delegate returns replaces the real result, so the shim decides any
            // ordering the caller sees.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetGenericShimPublicStatic(shim, typeof(global::DotNetFrameworkExtendClass.QueryableX), "Sorting", paramTypes, typeof(System.Linq.IQueryable<TSource>), paramTypes1);
        }
    }
}
