// Stand-in for Microsoft.VisualStudio.Shell: Visual Studio's shell needs its WPF UI thread, which no machine here has.
using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.VisualStudio.Threading;

namespace Microsoft.VisualStudio.Shell
{
    public interface IAsyncServiceProvider
    {
        Task<object> GetServiceAsync(Type serviceType);
    }

    public class ServiceProgressData
    {
    }

    public static class ThreadHelper
    {
        /// <summary>
        /// Unlike Visual Studio, where this factory is bound to the shell's UI thread, this stub
        /// builds a fresh context of its own.
        /// </summary>
        public static JoinableTaskFactory JoinableTaskFactory { get; } = new JoinableTaskContext().Factory;
    }

    public abstract class AsyncPackage : IAsyncServiceProvider
    {
        private IServiceProvider services;

        public JoinableTaskFactory JoinableTaskFactory => ThreadHelper.JoinableTaskFactory;

        // Visual Studio's load of a package.
        public Task LoadAsync(IServiceProvider services)
        {
            this.services = services;
            return this.InitializeAsync(CancellationToken.None, null);
        }

        protected abstract Task InitializeAsync(CancellationToken cancellationToken, IProgress<ServiceProgressData> progress);

        public Task<object> GetServiceAsync(Type serviceType) => Task.FromResult(this.services.GetService(serviceType));
    }

    public sealed class ProvideMenuResourceAttribute : Attribute
    {
        public ProvideMenuResourceAttribute(string resourceId, int version)
        {
        }
    }

    public sealed class PackageRegistrationAttribute : Attribute
    {
        public bool UseManagedResourcesOnly { get; set; }

        public bool AllowsBackgroundLoading { get; set; }
    }

    public sealed class InstalledProductRegistrationAttribute : Attribute
    {
        public InstalledProductRegistrationAttribute(string productName, string productDetails, string productId)
        {
        }
    }
}
