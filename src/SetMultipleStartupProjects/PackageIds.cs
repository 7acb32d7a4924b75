/*
 * Numeric IDs for the menu group and the command, paired with the package GUID in CommandID.
 */
namespace SetMultipleStartupProjects
{
    internal sealed class PackageIds
    {
        public const int MyMenuGroup = 0x0001;
        public const int MyCommand = 0x0100; 
    }
}
