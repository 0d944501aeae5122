using Autofac;
using Melreza.WebStore.Registration;
namespace Melreza.DependentExtension1.Runtime
{
    /// <summary>
    /// Register seller's services.
    /// </summary>
    public class SellerDependencyModule : SellerModuleBase
    {
        /// <summary>
        /// Initializes Autofac with the injected ContainerBuilder.
        /// </summary>
        /// <param name="builder">Autofac Container Builder.</param>
        protected override void Load(ContainerBuilder builder)
        {
            // Calling the base first keeps whatever the seller base module registers; skipping it
            // would leave only the helper registered.
            base.Load(builder);

            builder.RegisterType<TestHelper>().AsSelf();
        }
    }
}
