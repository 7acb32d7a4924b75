// Stand-in for Community.VisualStudio.Toolkit, which no registry here serves.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.VisualStudio.Shell;

namespace Community.VisualStudio.Toolkit
{
    public abstract class ToolkitPackage : AsyncPackage
    {
    }

    public sealed class CommandAttribute : Attribute
    {
        /// <summary>
        /// The ID is dropped here, whereas the toolkit's attribute ties the command class to it.
        /// </summary>
        public CommandAttribute(int commandId)
        {
        }
    }

    public class SolutionItem
    {
        public string FullPath { get; set; }
    }

    public static class VS
    {
        public static Solutions Solutions { get; } = new Solutions();
    }

    public class Solutions
    {
        // Solution Explorer's selection, set by Visual Studio's part.
        public IEnumerable<SolutionItem> ActiveItems { get; set; } = new List<SolutionItem>();

        public Task<IEnumerable<SolutionItem>> GetActiveItemsAsync() => Task.FromResult(this.ActiveItems);
    }
}
