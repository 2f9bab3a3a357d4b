namespace Backend.Tests
{
    using Microsoft.AspNetCore.Mvc.Testing;
    using Xunit;

    public class PlatformVersionsTests
    {
        private const string Page = "/PlatformVersions/PlatformVersions/SetVersionType?platformId=7&version=2.1";

        [Fact]
        public async Task SetVersionTypePageShowsFormAndLinks()
        {
            var html = await new WebApplicationFactory<Program>().CreateClient().GetStringAsync(Page);

            Assert.Contains("<title>&#x2B; version type for version - 2.1 </title>", html);
            Assert.Contains("name=\"PlatformId\" type=\"hidden\" value=\"7\"", html);
            Assert.Contains("name=\"Version\" type=\"hidden\" value=\"2.1\"", html);
            Assert.Contains("<option selected=\"selected\">Release</option>", html);
            Assert.Contains("href=\"/\">Menu</a>", html);
            Assert.Contains("href=\"/PlatformVersions/PlatformVersions\">Platform version</a>", html);
            Assert.Contains("href=\"/PlatformVersions/PlatformVersions/Edit/7\">Back to platform versions</a>", html);
        }
    }
}
