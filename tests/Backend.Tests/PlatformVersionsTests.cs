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

        [Fact]
        public async Task PostingTypeStoresOnlyValidType()
        {
            var client = new WebApplicationFactory<Program>().CreateClient(
                new WebApplicationFactoryClientOptions { AllowAutoRedirect = false });
            Task<HttpResponseMessage> Post(string type) => client.PostAsync(Page, new FormUrlEncodedContent(
                new Dictionary<string, string> { ["PlatformId"] = "7", ["Version"] = "2.1", ["Type"] = type }));

            var set = await Post("Beta");
            Assert.Equal("/PlatformVersions/PlatformVersions/Edit/7", set.Headers.Location?.OriginalString);
            Assert.Contains("<option selected=\"selected\">Beta</option>", await client.GetStringAsync(Page));

            var invalid = await Post("Gamma");
            Assert.Equal(System.Net.HttpStatusCode.OK, invalid.StatusCode);
            Assert.Contains("The value &#x27;Gamma&#x27; is not valid for Type.", await invalid.Content.ReadAsStringAsync());
            Assert.Contains("<option selected=\"selected\">Beta</option>", await client.GetStringAsync(Page));
        }
    }
}
