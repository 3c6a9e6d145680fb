using System;
using Xunit;

namespace ObsaDex.DependencyInjection.Tests
{
    /// <summary>
    /// The application's container: one part registers an instance (the identity service registers its account
    /// controller), others resolve it later by the same type.
    /// </summary>
    public class DependencyContainerTests
    {
        public interface IAccount
        {
        }

        public class Account : IAccount
        {
        }

        [Fact]
        public void ResolvesTheInstanceRegisteredThroughTheApplicationContainer()
        {
            var account = new Account();
            Dependency.DependencyContainer.RegisterInstance<IAccount>(account);

            // Callers resolve lazily, through the method group, as the identity responders do.
            var lazy = new Lazy<IAccount>(Dependency.DependencyContainer.Resolve<IAccount>);

            Assert.Same(account, lazy.Value);
        }

        [Fact]
        public void ResolvingWhatWasNotRegisteredUnderThatTypeThrows()
        {
            var container = new DependencyContainer();
            container.RegisterInstance<IAccount>(new Account());

            // Registered under the interface only: the concrete type is not found, nor is an unrelated one.
            var concrete = Assert.Throws<DependencyResolutionException>(() => container.Resolve<Account>());
            Assert.Equal(typeof(Account), concrete.ServiceType);
            Assert.Throws<DependencyResolutionException>(() => container.Resolve<IDisposable>());
        }

        [Fact]
        public void ALaterRegistrationReplacesTheEarlierOne()
        {
            var container = new DependencyContainer();
            var first = new Account();
            var second = new Account();

            container.RegisterInstance<IAccount>(first);
            container.RegisterInstance<IAccount>(second);

            Assert.Same(second, container.Resolve<IAccount>());
        }
    }
}
