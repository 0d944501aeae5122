/*
 * Checks that TestHelper, resolved with the platform module or in a child scope with the seller
 * module, calls IPouet.Do with an empty or null value and has each IPouet disposed before the next
 * Test call, and that it fails without any IPouet registered.
 */
using System;
using System.Collections.Generic;
using Autofac;
using Autofac.Core.Registration;
using Melreza.DependentExtension1.Runtime;
using Melreza.PrincipalExtension1.Runtime;
using Xunit;

public class ModuleTests
{
    /// <summary>
    /// Shared by every RecordingPouet, so calls from separate instances land in one ordered list;
    /// xUnit makes a new ModuleTests per test.
    /// </summary>
    private readonly List<string> _log = new List<string>();

    private class RecordingPouet : IPouet, IDisposable
    {
        public List<string> Log;
        public void Do(string value) => Log.Add("Do(" + value + ")");
        public void Dispose() => Log.Add("Dispose");
    }

    private ContainerBuilder Principal()
    {
        var builder = new ContainerBuilder();
        builder.Register(c => new RecordingPouet { Log = _log }).As<IPouet>();
        return builder;
    }

    [Fact]
    public void PlatformHelperRunsEachCallInItsOwnDisposedScope()
    {
        var builder = Principal();
        builder.RegisterModule<PlatformDependencyModule>();
        using var container = builder.Build();
        var helper = container.Resolve<TestHelper>();
        helper.Test();
        helper.Test();
        // Each Dispose follows its Do, so the IPouet is released within each Test call rather than
        // at container disposal, which comes after this assert.
        Assert.Equal(new[] { "Do()", "Dispose", "Do()", "Dispose" }, _log);
    }

    [Fact]
    public void SellerHelperWorksInSellerScope()
    {
        using var container = Principal().Build();
        using var seller = container.BeginLifetimeScope(b => b.RegisterModule<SellerDependencyModule>());
        seller.Resolve<TestHelper>().Test();
        seller.Resolve<TestHelper>().Test();
        Assert.Equal(new[] { "Do()", "Dispose", "Do()", "Dispose" }, _log);
    }

    [Fact]
    public void TestWithoutPrincipalExtensionThrows()
    {
        var builder = new ContainerBuilder();
        builder.RegisterModule<PlatformDependencyModule>();
        using var container = builder.Build();
        Assert.Throws<ComponentNotRegisteredException>(() => container.Resolve<TestHelper>().Test());
    }
}
