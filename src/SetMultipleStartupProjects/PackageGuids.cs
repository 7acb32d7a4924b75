/*
 * Holds the package GUID twice: as a const string for attributes, and as a Guid for command IDs.
 */
using System;

namespace SetMultipleStartupProjects
{
    internal sealed class PackageGuids
    {
        public const string SetMultipleStartupProjectsString = "1ba654c7-5247-4828-838a-2774276e52ea";
        public static Guid SetMultipleStartupProjects = new Guid(SetMultipleStartupProjectsString);
    }
}
