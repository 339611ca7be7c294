// Stand-in for the A1 server, which is not part of this project: makes at start one service type that
// implements every contract of the client and hands each call to Dispatcher.Invoke.
using System;
using System.Reflection;
using System.Reflection.Emit;

namespace A1Server
{
    /// <summary>
    /// Defines a public sealed type in a run-only dynamic assembly and gives it one private final
    /// method per contract method, named Contract.Method. Each method fills an object[] with the
    /// boxed in-arguments, leaving by-ref slots null, and passes it to Dispatcher.Invoke with the
    /// contract name, the method name and the return type. Afterwards it unboxes each by-ref slot
    /// back into its argument, then drops the result for void methods or unboxes it to the return
    /// type.
    /// </summary>
    public static class ServiceTypeBuilder
    {
        /// <summary>
        /// A public class implementing each contract explicitly; every method packs its arguments into
        /// object[], calls Dispatcher.Invoke(contract, operation, args, returnType), copies out-arguments
        /// back and returns the result.
        /// </summary>
        public static Type Build(Type[] contracts)
        {
            AssemblyBuilder asm = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName("A1Server.Services"), AssemblyBuilderAccess.Run);
            ModuleBuilder module = asm.DefineDynamicModule("A1Server.Services");
            TypeBuilder tb = module.DefineType("A1Server.Services.A1Service", TypeAttributes.Public | TypeAttributes.Class | TypeAttributes.Sealed, typeof(object), contracts);
            tb.DefineDefaultConstructor(MethodAttributes.Public);
            MethodInfo invoke = typeof(Dispatcher).GetMethod("Invoke");
            MethodInfo typeFromHandle = typeof(Type).GetMethod("GetTypeFromHandle");
            foreach (Type contract in contracts)
            {
                foreach (MethodInfo m in contract.GetMethods())
                {
                    ParameterInfo[] ps = m.GetParameters();
                    Type[] types = Array.ConvertAll(ps, p => p.ParameterType);
                    MethodBuilder mb = tb.DefineMethod(contract.Name + "." + m.Name,
                        MethodAttributes.Private | MethodAttributes.HideBySig | MethodAttributes.NewSlot | MethodAttributes.Virtual | MethodAttributes.Final,
                        m.ReturnType, types);
                    for (int i = 0; i < ps.Length; i++)
                    {
                        mb.DefineParameter(i + 1, ps[i].Attributes, ps[i].Name);
                    }
                    ILGenerator il = mb.GetILGenerator();
                    LocalBuilder args = il.DeclareLocal(typeof(object[]));
                    il.Emit(OpCodes.Ldc_I4, ps.Length);
                    il.Emit(OpCodes.Newarr, typeof(object));
                    il.Emit(OpCodes.Stloc, args);
                    for (int i = 0; i < ps.Length; i++)
                    {
                        if (types[i].IsByRef)
                        {
                            continue; // out-arguments start as null
                        }
                        il.Emit(OpCodes.Ldloc, args);
                        il.Emit(OpCodes.Ldc_I4, i);
                        il.Emit(OpCodes.Ldarg, i + 1);
                        if (types[i].IsValueType)
                        {
                            il.Emit(OpCodes.Box, types[i]);
                        }
                        il.Emit(OpCodes.Stelem_Ref);
                    }
                    il.Emit(OpCodes.Ldstr, contract.Name);
                    il.Emit(OpCodes.Ldstr, m.Name);
                    il.Emit(OpCodes.Ldloc, args);
                    il.Emit(OpCodes.Ldtoken, m.ReturnType == typeof(void) ? typeof(void) : m.ReturnType);
                    il.Emit(OpCodes.Call, typeFromHandle);
                    il.Emit(OpCodes.Call, invoke);
                    for (int i = 0; i < ps.Length; i++)
                    {
                        if (!types[i].IsByRef)
                        {
                            continue;
                        }
                        Type element = types[i].GetElementType();
                        il.Emit(OpCodes.Ldarg, i + 1);
                        il.Emit(OpCodes.Ldloc, args);
                        il.Emit(OpCodes.Ldc_I4, i);
                        il.Emit(OpCodes.Ldelem_Ref);
                        il.Emit(OpCodes.Unbox_Any, element);
                        il.Emit(OpCodes.Stobj, element);
                    }
                    if (m.ReturnType == typeof(void))
                    {
                        il.Emit(OpCodes.Pop);
                    }
                    else
                    {
                        il.Emit(OpCodes.Unbox_Any, m.ReturnType);
                    }
                    il.Emit(OpCodes.Ret);
                    tb.DefineMethodOverride(mb, m);
                }
            }
            return tb.CreateType();
        }
    }
}
