/*
 * Detours the two public static methods of PingX, IsWork and Reply, for tests. Both take a Ping, a
 * string and an int, so the two setters build the same parameter list and differ only in method
 * name and return type: bool for IsWork and PingReply for Reply. Each detour is independent, so
 * shimming IsWork does not detour Reply.
 */
#pragma warning disable 1591

namespace DotNetFrameworkExtendClass.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes;
    using System;
    
    
    /// <summary>PingX 的填充码</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::DotNetFrameworkExtendClass.PingX))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("PingX 的填充码")]
    public sealed class ShimPingX : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase
    {
        
        private ShimPingX() : 
                base(typeof(global::DotNetFrameworkExtendClass.PingX))
        {
        }
        
        public static void BehaveAsCurrent()
        {
            // CurrentProxy defers to whichever behavior is current when a PingX member runs.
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
                // The behavior is attached to the PingX type, and the property has no getter.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::DotNetFrameworkExtendClass.PingX), value);
            }
        }

        /// <summary>设置静态方法 IsWork 的委托存根。</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Net.NetworkInformation.Ping, string, int, bool> IsWorkPingStringInt32
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("IsWork", 24)]
            set
            {
                global::System.Type[] paramTypes = new global::System.Type[3];
                // The Ping the caller passes becomes the delegate's first argument, with the
                // string and int after it.
                paramTypes[0] = typeof(System.Net.NetworkInformation.Ping);
                paramTypes[1] = typeof(string);
                paramTypes[2] = typeof(int);
                // Returns bool, so for example (p, host, t) => true makes every IsWork call report
                // true.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::DotNetFrameworkExtendClass.PingX), "IsWork", typeof(bool), paramTypes);
            }
        }
        
        /// <summary>设置静态方法 Reply 的委托存根。</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Net.NetworkInformation.Ping, string, int, global::System.Net.NetworkInformation.PingReply> ReplyPingStringInt32
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Reply", 24)]
            set
            {
                global::System.Type[] paramTypes = new global::System.Type[3];
                paramTypes[0] = typeof(System.Net.NetworkInformation.Ping);
                paramTypes[1] = typeof(string);
                paramTypes[2] = typeof(int);
                // A shim for Reply must produce the PingReply itself, since the detour replaces
                // the whole method and its result.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::DotNetFrameworkExtendClass.PingX), "Reply", typeof(global::System.Net.NetworkInformation.PingReply), paramTypes);
            }
        }
    }
}
