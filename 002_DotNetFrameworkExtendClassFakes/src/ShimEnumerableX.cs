/*
 * Exposes only type-wide shim behavior for EnumerableX. No method has a detour setter here, so
 * tests can decide what unshimmed EnumerableX members do but cannot supply a replacement for any
 * single one. The private constructor keeps the class static-only.
 */
#pragma warning disable 1591

namespace DotNetFrameworkExtendClass.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes;
    
    
    /// <summary>EnumerableX 的填充码</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::DotNetFrameworkExtendClass.EnumerableX))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("EnumerableX 的填充码")]
    public sealed class ShimEnumerableX : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase
    {
        
        private ShimEnumerableX() : 
                base(typeof(global::DotNetFrameworkExtendClass.EnumerableX))
        {
        }
        
        public static void BehaveAsCurrent()
        {
            // CurrentProxy defers to whatever shim behavior is current when an EnumerableX member
            // is called.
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
                // Write-only: AttachToType binds the behavior to the EnumerableX type, and there
                // is no getter to read it back.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::DotNetFrameworkExtendClass.EnumerableX), value);
            }
        }
    }
}
