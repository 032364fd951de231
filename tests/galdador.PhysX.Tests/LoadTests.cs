using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using Xunit;

namespace galdador.PhysX.Tests
{
    public class LoadTests
    {
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance |
            BindingFlags.Static | BindingFlags.DeclaredOnly;

        // Every type of the library loads, and every method with a body compiles: a method that
        // touches a type the runtime refuses (an extern it cannot bind, a bad layout) fails here
        // with TypeLoadException, without calling into the native SDK.
        [Fact]
        public void EveryTypeAndMethodLoads()
        {
            Assembly assembly = typeof(MyDocAttrAttribute).Assembly;
            Type[] types = assembly.GetTypes();
            Assert.NotEmpty(types);
            foreach (Type type in types)
            {
                if (type.ContainsGenericParameters)
                    continue;
                foreach (FieldInfo field in type.GetFields(All))
                    Assert.NotNull(field.FieldType);
                foreach (MethodBase method in type.GetMethods(All))
                    Prepare(type, method);
                foreach (MethodBase method in type.GetConstructors(All))
                    Prepare(type, method);
            }
        }

        // Physics.Create hands the native half the callback table before anything else: every
        // handler marshals to an address, and the first native call is the table's.
        [Fact]
        public void CreateHandsTheCallbackTableOverFirst()
        {
            DllNotFoundException e = Assert.Throws<DllNotFoundException>(() => Physics.Create(new ErrorStream()));
            Assert.Contains("giSetCallbacks", e.StackTrace);
        }

        static void Prepare(Type type, MethodBase method)
        {
            if (method.IsAbstract || method.ContainsGenericParameters ||
                (method.Attributes & MethodAttributes.PinvokeImpl) != 0 ||
                (method.GetMethodImplementationFlags() & (MethodImplAttributes.InternalCall | MethodImplAttributes.Runtime)) != 0)
                return;
            try
            {
                RuntimeHelpers.PrepareMethod(method.MethodHandle);
            }
            catch (TypeLoadException e)
            {
                Assert.Fail(type.FullName + "." + method.Name + ": " + e.Message);
            }
        }
    }
}
