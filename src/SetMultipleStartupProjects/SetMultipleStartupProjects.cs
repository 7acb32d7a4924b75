/*
 * Defines the Visual Studio package. It can load in the background and registers its menu resource
 * and product information. During initialization it switches to the main thread before creating
 * the command, because the command's constructor adds it to the menu command service.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using Community.VisualStudio.Toolkit;
using Microsoft.VisualStudio.Shell;

namespace SetMultipleStartupProjects
{
    [ProvideMenuResource("Menus.ctmenu", 1)]
    [PackageRegistration(UseManagedResourcesOnly = true, AllowsBackgroundLoading = true)]
    [InstalledProductRegistration(Vsix.Name, Vsix.Description, Vsix.Version)]
    [Guid(PackageGuids.SetMultipleStartupProjectsString)]
    public sealed class SetMultipleStartupProjectsPackage : ToolkitPackage
    {
        protected override async Task InitializeAsync(CancellationToken cancellationToken, IProgress<ServiceProgressData> progress)
        {
            await this.JoinableTaskFactory.SwitchToMainThreadAsync();
            await MyCommand.InitializeAsync(this);
        }
    }
}
