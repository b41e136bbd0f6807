// Stand-in for the integrators' e-document services: builds, at run time, a class that implements
// one of the program's own service contracts and hands each operation the stand-in serves to the
// same-named method of a handler object; any other operation is refused.
using System;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.ServiceModel;

namespace EBelgeHizmetleri
{
    public static class Hizmet
    {
        private static readonly ModuleBuilder modul = AppDomain.CurrentDomain
            .DefineDynamicAssembly(new AssemblyName("EBelge.Hizmetler"), AssemblyBuilderAccess.Run).DefineDynamicModule("EBelge.Hizmetler");

        /// <summary>Opens the contract on http://127.0.0.1:port/ad with basicHttpBinding, served by the handler.</summary>
        public static ServiceHost Ac(Type sozlesme, object isleyici, int port, string ad)
        {
            var tur = modul.DefineType("EBelgeHizmetleri.Uretilen." + ad, TypeAttributes.Public | TypeAttributes.Class, typeof(object), new[] { sozlesme });
            var alan = tur.DefineField("isleyici", isleyici.GetType(), FieldAttributes.Public | FieldAttributes.Static);
            var ozellik = new CustomAttributeBuilder(typeof(ServiceBehaviorAttribute).GetConstructor(Type.EmptyTypes), new object[0],
                new[] { typeof(ServiceBehaviorAttribute).GetProperty("IncludeExceptionDetailInFaults") }, new object[] { true });
            tur.SetCustomAttribute(ozellik);
            foreach (MethodInfo m in sozlesme.GetMethods())
            {
                Type[] parametreler = m.GetParameters().Select(p => p.ParameterType).ToArray();
                var yontem = tur.DefineMethod(m.Name, MethodAttributes.Public | MethodAttributes.Virtual | MethodAttributes.Final | MethodAttributes.HideBySig | MethodAttributes.NewSlot, m.ReturnType, parametreler);
                var il = yontem.GetILGenerator();
                MethodInfo hedef = isleyici.GetType().GetMethod(m.Name, parametreler);
                if (hedef == null)
                {
                    il.Emit(OpCodes.Ldstr, m.Name);
                    il.Emit(OpCodes.Newobj, typeof(NotSupportedException).GetConstructor(new[] { typeof(string) }));
                    il.Emit(OpCodes.Throw);
                }
                else
                {
                    il.Emit(OpCodes.Ldsfld, alan);
                    for (short i = 1; i <= parametreler.Length; i++) il.Emit(OpCodes.Ldarg, i);
                    il.Emit(OpCodes.Callvirt, hedef);
                    il.Emit(OpCodes.Ret);
                }
                tur.DefineMethodOverride(yontem, m);
            }
            Type hizmet = tur.CreateType();
            hizmet.GetField("isleyici").SetValue(null, isleyici);
            var host = new ServiceHost(hizmet, new Uri("http://127.0.0.1:" + port + "/" + ad));
            host.AddServiceEndpoint(sozlesme, new BasicHttpBinding { MaxReceivedMessageSize = 64 << 20, HostNameComparisonMode = HostNameComparisonMode.Exact }, "");
            host.Open();
            return host;
        }
    }
}
