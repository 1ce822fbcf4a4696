/*
 * Lets a test under Microsoft Fakes replace ByteX's public static Decrypt with its own delegate,
 * or choose how ByteX members with no delegate behave. Setting the property registers a detour for
 * the one method that matches Decrypt(byte[], string, bool, bool) returning string. The detour
 * works only while a ShimsContext is open.
 */
#pragma warning disable 1591

namespace DotNetFrameworkExtendClass.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes;
    using System;
    
    
    /// <summary>ByteX 的填充码</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::DotNetFrameworkExtendClass.ByteX))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("ByteX 的填充码")]
    public sealed class ShimByteX : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase
    {
        
        /// <summary>
        /// Private, so the class is used only through its static members.
        /// </summary>
        private ShimByteX() : 
                base(typeof(global::DotNetFrameworkExtendClass.ByteX))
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
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::DotNetFrameworkExtendClass.ByteX), value);
            }
        }

        /// <summary>设置静态方法 Decrypt 的委托存根。</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<byte[], string, bool, bool, string> DecryptByteArrayStringBooleanBoolean
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Decrypt", 24)]
            set
            {
                global::System.Type[] paramTypes = new global::System.Type[4];
                // MakeArrayType yields byte[]. The four entries must match Decrypt's parameters in
                // type and order, or no method is found to detour.
                paramTypes[0] = typeof(byte).MakeArrayType();
                paramTypes[1] = typeof(string);
                paramTypes[2] = typeof(bool);
                paramTypes[3] = typeof(bool);
                // From here on, each call to ByteX.Decrypt runs value with the caller's four
                // arguments and returns value's string.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::DotNetFrameworkExtendClass.ByteX), "Decrypt", typeof(string), paramTypes);
            }
        }
    }
}
