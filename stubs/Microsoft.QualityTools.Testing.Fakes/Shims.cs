// Stand-in for the Microsoft Fakes runtime (namespace Microsoft.QualityTools.Testing.Fakes.Shims), which no
// package registry serves. The detours are made by Lib.Harmony: each shimmed method gets a prefix that runs
// the delegate set for it, or throws for a type that behaves as not implemented, or lets the real code run.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.Serialization;
using HarmonyLib;

namespace Microsoft.QualityTools.Testing.Fakes.Shims
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ShimClassAttribute : Attribute
    {
        public ShimClassAttribute(Type shimmedType)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class ShimMethodAttribute : Attribute
    {
        public ShimMethodAttribute(string name, int bindingFlags)
        {
        }
    }

    /// <summary>The base of a shim class for <paramref name="shimmedType"/>.</summary>
    public abstract class ShimBase
    {
        protected ShimBase(Type shimmedType)
        {
        }
    }

    /// <summary>The base of a shim class that may wrap one instance of T.</summary>
    public abstract class ShimBase<T> : ShimBase
    {
        /// <summary>Wraps a new T, made without running any of its constructors.</summary>
        protected ShimBase() : this((T)FormatterServices.GetUninitializedObject(typeof(T)))
        {
        }

        protected ShimBase(T instance) : base(typeof(T))
        {
            Instance = instance;
        }

        public T Instance { get; }
    }

    public interface IShimBehavior
    {
    }

    public static class ShimBehaviors
    {
        private sealed class Behavior : IShimBehavior
        {
        }

        /// <summary>Methods with no delegate run their real code.</summary>
        public static IShimBehavior CurrentProxy { get; } = new Behavior();

        /// <summary>Methods with no delegate throw ShimNotImplementedException.</summary>
        public static IShimBehavior NotImplemented { get; } = new Behavior();

        public static void AttachToType(Type type, IShimBehavior behavior)
        {
            ShimRuntime.SetBehavior(type, behavior == NotImplemented);
        }
    }

    public static class ShimRuntime
    {
        private const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;

        private static readonly Harmony Harmony = new Harmony("Microsoft.QualityTools.Testing.Fakes");

        private static readonly HashSet<MethodBase> Patched = new HashSet<MethodBase>();

        // The delegates set in the open context; a null receiver stands for every instance.
        private static readonly List<(MethodBase Method, object Receiver, Delegate Stub)> Shims = new List<(MethodBase, object, Delegate)>();

        private static readonly HashSet<Type> NotImplementedTypes = new HashSet<Type>();

        public static void SetShimPublicStatic(Delegate optionalStub, Type type, string name, Type returnType, Type[] parameterTypes)
        {
            SetShim(optionalStub, Find(type, BindingFlags.Public | BindingFlags.Static, name, returnType, parameterTypes, null), null);
        }

        public static void SetShimNonPublicStatic(Delegate optionalStub, Type type, string name, Type returnType, Type[] parameterTypes)
        {
            SetShim(optionalStub, Find(type, BindingFlags.NonPublic | BindingFlags.Static, name, returnType, parameterTypes, null), null);
        }

        public static void SetShimPublicInstance(Delegate optionalStub, Type type, object optionalReceiver, string name, Type returnType, Type[] parameterTypes)
        {
            SetShim(optionalStub, Find(type, BindingFlags.Public | BindingFlags.Instance, name, returnType, parameterTypes, null), optionalReceiver);
        }

        public static void SetShimNonPublicInstance(Delegate optionalStub, Type type, object optionalReceiver, string name, Type returnType, Type[] parameterTypes)
        {
            SetShim(optionalStub, Find(type, BindingFlags.NonPublic | BindingFlags.Instance, name, returnType, parameterTypes, null), optionalReceiver);
        }

        /// <summary>Shims the generic method closed over <paramref name="typeArguments"/> only.</summary>
        public static void SetGenericShimPublicStatic(Delegate optionalStub, Type type, string name, Type[] typeArguments, Type returnType, Type[] parameterTypes)
        {
            SetShim(optionalStub, Find(type, BindingFlags.Public | BindingFlags.Static, name, returnType, parameterTypes, typeArguments), null);
        }

        internal static void SetBehavior(Type type, bool notImplemented)
        {
            ShimsContext.CheckOpen();
            if (!notImplemented)
            {
                NotImplementedTypes.Remove(type);
                return;
            }
            // Open generic methods can't be patched: they throw only where a delegate closed them.
            foreach (MethodBase method in type.GetMethods(All).Where(m => !m.IsAbstract && !m.IsGenericMethodDefinition).Concat<MethodBase>(type.GetConstructors(All & ~BindingFlags.Static)))
            {
                Patch(method);
            }
            NotImplementedTypes.Add(type);
        }

        internal static void Clear()
        {
            lock (Shims)
            {
                Shims.Clear();
                NotImplementedTypes.Clear();
            }
        }

        private static MethodBase Find(Type type, BindingFlags flags, string name, Type returnType, Type[] parameterTypes, Type[] typeArguments)
        {
            IEnumerable<MethodBase> methods = name == ".cctor" ? new[] { type.TypeInitializer }
                : name == ".ctor" ? type.GetConstructors(flags | BindingFlags.DeclaredOnly)
                : type.GetMethods(flags | BindingFlags.DeclaredOnly).Where(m => m.Name == name)
                    .Select(m => typeArguments != null && m.IsGenericMethodDefinition && m.GetGenericArguments().Length == typeArguments.Length ? m.MakeGenericMethod(typeArguments) : m)
                    .Where(m => !m.IsGenericMethodDefinition && m.ReturnType == returnType);
            return methods.FirstOrDefault(m => m != null && m.GetParameters().Select(p => p.ParameterType).SequenceEqual(parameterTypes))
                ?? throw new MissingMethodException(type.FullName, name);
        }

        private static void SetShim(Delegate stub, MethodBase method, object receiver)
        {
            ShimsContext.CheckOpen();
            Patch(method);
            lock (Shims)
            {
                Shims.RemoveAll(s => s.Method.Equals(method) && s.Receiver == receiver);
                if (stub != null)
                {
                    Shims.Add((method, receiver, stub));
                }
            }
        }

        private static void Patch(MethodBase method)
        {
            if (Patched.Add(method))
            {
                bool returnsValue = method is MethodInfo info && info.ReturnType != typeof(void);
                Harmony.Patch(method, new HarmonyMethod(typeof(ShimRuntime).GetMethod(returnsValue ? nameof(PrefixWithResult) : nameof(Prefix), BindingFlags.NonPublic | BindingFlags.Static)));
            }
        }

        private static bool Prefix(MethodBase __originalMethod, object __instance, object[] __args)
        {
            return !Run(__originalMethod, __instance, __args, out _);
        }

        private static bool PrefixWithResult(MethodBase __originalMethod, object __instance, object[] __args, ref object __result)
        {
            // __result is left as it is when the real code runs: Harmony unboxes it into a value-type result.
            if (!Run(__originalMethod, __instance, __args, out object result))
            {
                return true;
            }
            __result = result;
            return false;
        }

        /// <summary>True when a delegate answered the call; false when the real code is to run.</summary>
        private static bool Run(MethodBase original, object instance, object[] args, out object result)
        {
            result = null;
            if (!ShimsContext.IsOpen)
            {
                return false;
            }
            Delegate stub;
            lock (Shims)
            {
                stub = Shims.Where(s => s.Method.Equals(original) && (s.Receiver == null || ReferenceEquals(s.Receiver, instance)))
                    .OrderBy(s => s.Receiver == null).Select(s => s.Stub).FirstOrDefault();
                if (stub == null && NotImplementedTypes.Contains(original.DeclaringType))
                {
                    throw new ShimNotImplementedException(original.DeclaringType.FullName + "." + original.Name);
                }
            }
            if (stub == null)
            {
                return false;
            }
            try
            {
                result = stub.DynamicInvoke(instance == null ? args : new[] { instance }.Concat(args).ToArray());
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
            return true;
        }
    }
}
