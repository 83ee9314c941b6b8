using Castle.MicroKernel.Registration;
using Castle.MicroKernel.Releasers;
using Castle.MicroKernel.SubSystems.Configuration;
using Castle.Windsor;
using JalviZo.Common.Contracts;
using JalviZo.Common.Logging;
using JalviZo.Core;
using JalviZo.DAL;
using JalviZo.MetronicUI.Common.TwoFactor;
using System.Web.Mvc;

namespace JalviZo.MetronicUI.App_Start
{
    /// <summary>
    /// Found in bin by DependencyContainer.BootStrap. Controllers and repositories are transient:
    /// each request gets its own, and repositories carry the connection strings they are resolved
    /// with. MVC disposes the controllers itself, so the container does not track them.
    /// </summary>
    public class WindsorInstaller : IWindsorInstaller
    {
        public void Install(IWindsorContainer container, IConfigurationStore store)
        {
#pragma warning disable CS0618
            container.Kernel.ReleasePolicy = new NoTrackingReleasePolicy();
#pragma warning restore CS0618
            container.Register(
                DependencyContainer.Descriptor.BasedOn<IController>().OrBasedOn(typeof(IBaseRepository)).LifestyleTransient(),
                Component.For<ORKAGENELTANIMEntities>().LifestyleTransient(),
                Component.For<ILogger>().ImplementedBy<Logger>().LifestyleTransient(),
                Component.For<TwoFactorService>().LifestyleTransient());
        }
    }
}
