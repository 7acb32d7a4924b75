/*
 * Runs the harness on two project paths and checks that the startup projects come back as the same
 * paths, in the same order.
 */
using System.Threading.Tasks;
using Xunit;

namespace SetMultipleStartupProjects.Tests
{
    public class MyCommandTests
    {
        [Fact]
        public async Task SetsTheSelectedProjectsAsStartupProjects()
        {
            var projectPaths = new[] { @"C:\src\Api\Api.csproj", @"C:\src\Web\Web.csproj" };
            Assert.Equal<object>(projectPaths, await Program.SetStartupProjectsAsync(projectPaths));
        }
    }
}
