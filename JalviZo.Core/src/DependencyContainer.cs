/*
 * Holds one shared Windsor container for the whole process and lets callers resolve services from
 * it. BootStrap must run first: it runs every installer found in assemblies under the
 * application's bin folder, and until then Resolve sees none of their registrations.
 */
using Castle.MicroKernel.Registration;
using Castle.Windsor;
using System;
using System.Collections.Generic;
using System.IO;

namespace JalviZo.Core
{
    public static class DependencyContainer
    {
        /// <summary>
        /// Stays true after the first run, so later BootStrap calls do nothing.
        /// </summary>
        private static bool Bootstraped = false;
        public static IWindsorContainer WindsorContainer { get; private set; } = new WindsorContainer();
        public static FromAssemblyDescriptor Descriptor { get; private set; }
        public static void BootStrap()
        {
            if (!Bootstraped)
            {
                if (WindsorContainer == null)
                {
                    WindsorContainer = new WindsorContainer();
                }

                var filter = new Castle.MicroKernel.Registration.AssemblyFilter(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "bin"));
                // Only describes classes from the same folder; nothing is registered from it here.
                Descriptor = Classes.FromAssemblyInDirectory(filter);

                WindsorContainer.Install(Castle.Windsor.Installer.FromAssembly.InDirectory(filter));
                Bootstraped = true;
            }
        }

        /// <summary>
        /// When given, the dictionary's entries become inline arguments for this one resolution.
        /// </summary>
        public static T Resolve<T>(Dictionary<object, object> Deger = null)
        {
            if (Deger != null)
            {
                var arguments = new Castle.MicroKernel.Arguments();
                arguments.Add(Deger);
                return WindsorContainer.Resolve<T>(arguments);
            }
            else
            {
                return WindsorContainer.Resolve<T>();
            }
        }



        public static object Resolve(Type type)
        {
            return WindsorContainer.Resolve(type);
        }
    }
}
