// Stand-in for the web store host's registration API, which cannot be had here.
using Autofac;

namespace Melreza.WebStore.Registration
{
    public abstract class ApplicationModuleBase : Module
    {
    }

    public abstract class SellerModuleBase : ApplicationModuleBase
    {
    }
}
