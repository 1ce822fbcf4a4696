/*
 * Lets tests detour the two generic static methods of ObservableCollectionT, PageCollection and
 * PageSize, which both take an ObservableCollection<T> and int arguments. A property cannot be
 * generic, so these detours are generic methods rather than setters. Each call registers a shim
 * for one closed T only. The type-wide behavior members work as in the other shim classes.
 */
#pragma warning disable 1591

namespace DotNetFrameworkExtendClass.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes;
    using System;
    
    
    /// <summary>ObservableCollectionT 的填充码</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::DotNetFrameworkExtendClass.ObservableCollectionT))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("ObservableCollectionT 的填充码")]
    public sealed class ShimObservableCollectionT : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase
    {
        
        private ShimObservableCollectionT() : 
                base(typeof(global::DotNetFrameworkExtendClass.ObservableCollectionT))
        {
        }
        
        public static void BehaveAsCurrent()
        {
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>用来设定所有填充码的行为的方法</summary>
        public static void BehaveAsNotImplemented()
        {
            // Under NotImplemented, ObservableCollectionT members with no registered detour fail
            // when called.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>获取或设定填充码的行为。</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            set
            {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::DotNetFrameworkExtendClass.ObservableCollectionT), value);
            }
        }
        
        /// <summary>设置静态方法 PageCollection 的委托存根。</summary>
        [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("PageCollection", 24)]
        public static void PageCollectionOf1ObservableCollectionOfM0Int32Int32<T>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Collections.ObjectModel.ObservableCollection<T>, int, int, System.Collections.ObjectModel.ObservableCollection<T>> shim)
        {
            // Holds the method's generic arguments, kept apart from the parameter types in
            // paramTypes1. With T = string this targets only PageCollection<string>, so a test
            // that also needs int collections must call this again with T = int.
            global::System.Type[] paramTypes = new global::System.Type[] {
                    typeof(T)};
            global::System.Type[] paramTypes1 = new global::System.Type[3];
            // Parameters in order are the collection, then two ints. The return type passed below
            // is the same ObservableCollection<T>.
            paramTypes1[0] = typeof(System.Collections.ObjectModel.ObservableCollection<T>);
            paramTypes1[1] = typeof(int);
            paramTypes1[2] = typeof(int);
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetGenericShimPublicStatic(shim, typeof(global::DotNetFrameworkExtendClass.ObservableCollectionT), "PageCollection", paramTypes, typeof(System.Collections.ObjectModel.ObservableCollection<T>), paramTypes1);
        }
        
        /// <summary>设置静态方法 PageSize 的委托存根。</summary>
        [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("PageSize", 24)]
        public static void PageSizeOf1ObservableCollectionOfM0Int32<T>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Collections.ObjectModel.ObservableCollection<T>, int, int> shim)
        {
            // Same split as PageCollection: one generic argument here, then the collection and one
            // int as parameters.
            global::System.Type[] paramTypes = new global::System.Type[] {
                    typeof(T)};
            global::System.Type[] paramTypes1 = new global::System.Type[2];
            paramTypes1[0] = typeof(System.Collections.ObjectModel.ObservableCollection<T>);
            paramTypes1[1] = typeof(int);
            // Returns int, so a shim of (c, n) => 3 makes PageSize<T> yield 3 for that T, whatever
            // the inputs.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetGenericShimPublicStatic(shim, typeof(global::DotNetFrameworkExtendClass.ObservableCollectionT), "PageSize", paramTypes, typeof(int), paramTypes1);
        }
    }
}
