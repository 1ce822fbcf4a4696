/*
 * Shims EmailHelper for tests at three scopes: one wrapped instance, every instance, and the type
 * itself. An object of this class wraps an EmailHelper, and its ForNetease setter detours only
 * calls on that object. The nested AllInstances class detours ForNetease on any EmailHelper. The
 * static Constructor and StaticConstructor setters replace the parameterless constructor and the
 * type initializer. Unlike the static-only shim classes, this one derives from
 * ShimBase<EmailHelper>, so tests can create instances of it.
 */
#pragma warning disable 1591

namespace DotNetFrameworkExtendClass.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes;
    using System;
    
    
    /// <summary>EmailHelper 的填充码</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::DotNetFrameworkExtendClass.EmailHelper))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("EmailHelper 的填充码")]
    public class ShimEmailHelper : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::DotNetFrameworkExtendClass.EmailHelper>
    {
        /// <summary>填充类型 EmailHelper 中的实例</summary>
        public ShimEmailHelper()
        {
        }
        
        /// <summary>填充类型 EmailHelper 中的指定实例</summary>
        public ShimEmailHelper(global::DotNetFrameworkExtendClass.EmailHelper instance) : 
                base(instance)
        {
        }
        
        public static void BehaveAsCurrent()
        {
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>用来设定所有填充码的行为的方法</summary>
        public static void BehaveAsNotImplemented()
        {
            // NotImplemented makes EmailHelper members that have no delegate set fail when called,
            // instead of running their real code.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>获取或设定填充码的行为。</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            set
            {
                // Only a setter exists, so the behavior cannot be read back. It is attached to the
                // EmailHelper type, not to the wrapped instance.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::DotNetFrameworkExtendClass.EmailHelper), value);
            }
        }
        
        /// <summary>设置构造函数 .ctor 的委托存根。</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DotNetFrameworkExtendClass.EmailHelper> Constructor
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 36)]
            set
            {
                global::System.Type[] paramTypes = new global::System.Type[0];
                // A null instance and an empty parameter list match the parameterless constructor
                // for every new EmailHelper. The delegate receives the object under construction
                // in place of the real constructor body.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::DotNetFrameworkExtendClass.EmailHelper), null, ".ctor", typeof(void), paramTypes);
            }
        }

        /// <summary>设置实例方法 ForNetease 的委托存根。</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, string, string, string, string, string, global::System.Net.Mail.MailPriority> ForNeteaseStringStringStringStringStringStringMailPriority
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ForNetease", 20)]
            set
            {
                // Seven entries, six strings and then MailPriority, matching ForNetease's
                // parameters in order.
                global::System.Type[] paramTypes = new global::System.Type[7];
                paramTypes[0] = typeof(string);
                paramTypes[1] = typeof(string);
                paramTypes[2] = typeof(string);
                paramTypes[3] = typeof(string);
                paramTypes[4] = typeof(string);
                paramTypes[5] = typeof(string);
                paramTypes[6] = typeof(global::System.Net.Mail.MailPriority);
                // Uncurrify turns value, which lacks the target object, into a delegate that takes
                // the EmailHelper first. base.Instance limits the detour to the wrapped object, so
                // calls on other EmailHelper objects are not affected by this setter.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::DotNetFrameworkExtendClass.EmailHelper, string, string, string, string, string, string, global::System.Net.Mail.MailPriority>(value), typeof(global::DotNetFrameworkExtendClass.EmailHelper), base.Instance, "ForNetease", typeof(void), paramTypes);
            }
        }

        /// <summary>设置静态构造函数 Class Constructor 的委托存根。</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action StaticConstructor
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".cctor", 40)]
            set
            {
                global::System.Type[] paramTypes = new global::System.Type[0];
                // Detours the type initializer. The runtime runs a type initializer at most once,
                // so this must be set before EmailHelper is first used in the context, or it has
                // no effect.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(global::DotNetFrameworkExtendClass.EmailHelper), ".cctor", typeof(void), paramTypes);
            }
        }

        /// <summary>所有与已填充的类型的实例有关的填充码的辅助帮助器</summary>
        public static class AllInstances
        {

            /// <summary>设置实例方法 ForNetease 的委托存根。</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DotNetFrameworkExtendClass.EmailHelper, string, string, string, string, string, string, global::System.Net.Mail.MailPriority> ForNeteaseStringStringStringStringStringStringMailPriority
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ForNetease", 20)]
                set
                {
                    global::System.Type[] paramTypes = new global::System.Type[7];
                    paramTypes[0] = typeof(string);
                    paramTypes[1] = typeof(string);
                    paramTypes[2] = typeof(string);
                    paramTypes[3] = typeof(string);
                    paramTypes[4] = typeof(string);
                    paramTypes[5] = typeof(string);
                    paramTypes[6] = typeof(global::System.Net.Mail.MailPriority);
                    // The null instance applies the detour to every EmailHelper. value gets the
                    // target object as its first argument, followed by the seven call arguments.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::DotNetFrameworkExtendClass.EmailHelper), null, "ForNetease", typeof(void), paramTypes);
                }
            }
        }
    }
}
