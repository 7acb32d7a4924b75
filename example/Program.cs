using System;
using System.ComponentModel.Design;
using System.Linq;
using System.Threading.Tasks;
using Community.VisualStudio.Toolkit;
using EnvDTE;
using EnvDTE80;
using Stubs;

namespace SetMultipleStartupProjects
{
    // Visual Studio's part.
    public static class Program
    {
        public static async Task Main(string[] args)
        {
            Console.WriteLine(string.Join(Environment.NewLine, await SetStartupProjectsAsync(args)));
        }

        public static async Task<object[]> SetStartupProjectsAsync(string[] projectPaths)
        {
            var dte = AutomationObject.Create<DTE2>();
            var services = new ServiceContainer();
            var commandService = new MenuCommandService(services);
            services.AddService(typeof(DTE), dte);
            services.AddService(typeof(IMenuCommandService), commandService);
            await new SetMultipleStartupProjectsPackage().LoadAsync(services);

            VS.Solutions.ActiveItems = projectPaths.Select(x => new SolutionItem { FullPath = x });
            commandService.GlobalInvoke(new CommandID(PackageGuids.SetMultipleStartupProjects, PackageIds.MyCommand));

            var solutionBuild = ((_Solution)dte.Solution).SolutionBuild;
            // Polls at most 100 times, 50 ms apart (about five seconds), until StartupProjects is
            // no longer null; if it never is, the cast below returns null.
            for (var i = 0; i < 100 && solutionBuild.StartupProjects == null; i++)
            {
                await Task.Delay(50);
            }
            return (object[])solutionBuild.StartupProjects;
        }
    }
}
