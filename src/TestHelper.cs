using System;
using Autofac;
using Melreza.PrincipalExtension1.Runtime;

namespace Melreza.DependentExtension1.Runtime
{
    /// <summary>
    /// Class TestHelper.
    /// </summary>
    public class TestHelper
    {
        private readonly Func<ILifetimeScope> _scopeFactory;

        /// <summary>
        /// Initializes a new instance of the <see cref="TestHelper"/> class.
        /// </summary>
        /// <param name="scopeFactory">The scope factory.</param>
        public TestHelper(Func<ILifetimeScope> scopeFactory)
        {
            _scopeFactory = scopeFactory;
        }

        /// <summary>
        /// Tests this instance.
        /// </summary>
        public void Test()
        {
            // Each call creates a new child scope, and disposing it at the end of the block
            // releases the services resolved from it.
            using (var scope = _scopeFactory().BeginLifetimeScope())
            {
                // IPouet comes from the principal extension, so resolving it fails unless that
                // extension registered it.
                var pouet = scope.Resolve<IPouet>();

                pouet.Do(string.Empty);
            }
        }
    }
}
