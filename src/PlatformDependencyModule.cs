/*
 * Adds an Autofac registration for TestHelper after the base module's Load runs.
 */
namespace Melreza.DependentExtension1.Runtime
{
   using Autofac;
   using Melreza.WebStore.Registration;

   public class PlatformDependencyModule: ApplicationModuleBase
   {
      protected override void Load(ContainerBuilder builder)
      {
       base.Load(builder);
         // AsSelf exposes it only under its concrete type, not its interfaces.
         builder.RegisterType<TestHelper>().AsSelf();
      }
   }
}
