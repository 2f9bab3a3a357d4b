/*
 * Integration tests that start the whole app through WebApplicationFactory and drive the
 * SetVersionType, Edit and Index pages over HTTP, checking the rendered HTML. xUnit makes a new
 * class instance for each test, so each test gets its own host and an empty in-memory store.
 */
namespace Backend.Tests
{
    using System.Net;
    using Microsoft.AspNetCore.Mvc.Testing;
    using Xunit;

    public class PlatformVersionsTests
    {
        /// <summary>
        /// The GET form for platform 7, version 2.1; Post sends its form fields to the same URL.
        /// </summary>
        private const string Page = "/PlatformVersions/PlatformVersions/SetVersionType?platformId=7&version=2.1";

        /// <summary>
        /// Redirects are not followed, so a test can read the Location header of the redirect that
        /// a successful save returns.
        /// </summary>
        private readonly HttpClient client = new WebApplicationFactory<Program>().CreateClient(
            new WebApplicationFactoryClientOptions { AllowAutoRedirect = false });

        /// <summary>
        /// The form field names match the edit model's properties, so model binding fills
        /// PlatformId, Version and Type.
        /// </summary>
        private Task<HttpResponseMessage> Post(string version, string type)
        {
            return client.PostAsync(Page, new FormUrlEncodedContent(
                new Dictionary<string, string> { ["PlatformId"] = "7", ["Version"] = version, ["Type"] = type }));
        }

        [Fact]
        public async Task SetVersionTypePageShowsFormAndLinks()
        {
            // Nothing is saved yet, so the dropdown selects Release.
            var html = await client.GetStringAsync(Page);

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
            var set = await Post("2.1", "Beta");
            // A valid save redirects to the Edit page of platform 7.
            Assert.Equal("/PlatformVersions/PlatformVersions/Edit/7", set.Headers.Location?.OriginalString);
            Assert.Contains("<option selected=\"selected\">Beta</option>", await client.GetStringAsync(Page));

            // Gamma is not a VersionType name, so binding fails: the form comes back with status
            // 200 and an error, and the saved Beta stays.
            var invalid = await Post("2.1", "Gamma");
            Assert.Equal(HttpStatusCode.OK, invalid.StatusCode);
            Assert.Contains("The value &#x27;Gamma&#x27; is not valid for Type.", await invalid.Content.ReadAsStringAsync());
            Assert.Contains("<option selected=\"selected\">Beta</option>", await client.GetStringAsync(Page));
        }

        [Fact]
        public async Task EditAndIndexListWhatWasSet()
        {
            await Post("2.1", "Beta");
            await Post("3.0", "Deprecated");

            // Each version posted above is listed with its type and a link to its type form; Index
            // then links to platform 7.
            var edit = await client.GetStringAsync("/PlatformVersions/PlatformVersions/Edit/7");
            Assert.Matches("2.1</td>\\s*<td>Beta</td>\\s*<td><a href=\"[^\"]*platformId=7&amp;version=2.1\">&#x2B; version type", edit);
            Assert.Matches("3.0</td>\\s*<td>Deprecated</td>\\s*<td><a href=\"[^\"]*platformId=7&amp;version=3.0\">&#x2B; version type", edit);
            Assert.Contains("href=\"/PlatformVersions/PlatformVersions/Edit/7\">7</a>",
                await client.GetStringAsync("/PlatformVersions/PlatformVersions"));
        }
    }
}
