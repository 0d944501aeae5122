// Stand-in for the web store host's registration API, which cannot be had here.
using System;
using Autofac;

namespace Melreza.WebStore.Registration
{
    public abstract class ApplicationModuleBase : Module
    {
        protected override void Load(ContainerBuilder builder)
        {
            // Each call begins a new child scope of the scope that resolved the factory.
            builder.Register<Func<ILifetimeScope>>(c =>
            {
                var scope = c.Resolve<ILifetimeScope>();
                return () => scope.BeginLifetimeScope();
            });
        }
    }

    public abstract class SellerModuleBase : ApplicationModuleBase
    {
    }
}
