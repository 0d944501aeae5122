/*
 * Runs the helper's test from a root container with the platform module, then from a child scope
 * that adds the seller module.
 */
#:project ../src/Melreza.DependentExtension1.Runtime.csproj
using Autofac;
using Melreza.DependentExtension1.Runtime;
using Melreza.PrincipalExtension1.Runtime;

var builder = new ContainerBuilder();
builder.RegisterType<Pouet>().As<IPouet>();
builder.RegisterModule<PlatformDependencyModule>();
using var container = builder.Build();
container.Resolve<TestHelper>().Test();

using var seller = container.BeginLifetimeScope(b => b.RegisterModule<SellerDependencyModule>());
seller.Resolve<TestHelper>().Test();
