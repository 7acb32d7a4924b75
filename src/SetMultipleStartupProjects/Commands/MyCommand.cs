/*
 * Adds a menu command that sets the solution's startup projects to the items currently selected in
 * Solution Explorer. The package calls InitializeAsync, which fetches the menu command service and
 * DTE, and the private constructor then registers MenuItemCallback. The callback switches to the
 * UI thread before touching DTE.
 */
using System;
using System.ComponentModel.Design;
using System.Threading.Tasks;
using Community.VisualStudio.Toolkit;
using Microsoft.VisualStudio.Shell;
using System.Linq;
using System.Collections.Generic;
using EnvDTE;
using EnvDTE80;

namespace SetMultipleStartupProjects
{
    [Command(PackageIds.MyCommand)]
    internal sealed class MyCommand
    {
        private MyCommand(DTE2 dte, IMenuCommandService commandService)
        {
            this.dte = dte;
            // Without a command service, the instance keeps the DTE but adds no menu item, so the
            // command never runs.
            if (commandService != null)
            {

                var menuCommandID = new CommandID(PackageGuids.SetMultipleStartupProjects, PackageIds.MyCommand);
                var menuItem = new MenuCommand(this.MenuItemCallback, menuCommandID);
                commandService.AddCommand(menuItem);

            }

        }

        private DTE2 dte;


        public static async Task InitializeAsync(IAsyncServiceProvider package)
        {
            var commandService = (await package.GetServiceAsync(typeof(IMenuCommandService))) as IMenuCommandService;
            var dte = await package.GetServiceAsync(typeof(DTE)) as DTE2;
            var _ = new MyCommand(dte, commandService);
        }

        public async Task<List<object>> GetStartUpProjectsAsync()
        {
            await ThreadHelper.JoinableTaskFactory.SwitchToMainThreadAsync();

            var startupProjectsUntyped = dte.Solution.SolutionBuild.StartupProjects;
            // StartupProjects comes back as a COM object array, or null when none are set; null
            // yields an empty list.
            return (from object x in ((object[])startupProjectsUntyped ?? Enumerable.Empty<object>())
                    select x).ToList();
        }


        private void MenuItemCallback(object sender, EventArgs e)
        {
            _ = Task.Run(async () =>
            {
                await ThreadHelper.JoinableTaskFactory.SwitchToMainThreadAsync();
                var projects = await VS.Solutions.GetActiveItemsAsync();
                var currentStartupProjects = await GetStartUpProjectsAsync();
                // Assigning the array of full paths replaces every current startup project at
                // once.
                dte.Solution.SolutionBuild.StartupProjects = projects.Select(x => x.FullPath).ToArray();
            });

        }
    }
}
