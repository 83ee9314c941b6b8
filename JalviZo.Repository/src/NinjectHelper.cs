/*
 * Keeps one shared Ninject kernel, null until ConfigureNinject creates a StandardKernel.
 */
using Ninject;

namespace JalviZo.Repository
{
    public static class NinjectHelper
    {
        public static IKernel kernel { get; private set; }
        public static void ConfigureNinject()
        {
            kernel = new StandardKernel();
        }
    }
}
