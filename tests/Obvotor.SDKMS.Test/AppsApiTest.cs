/*
 * Exercises AppsApi against the server shared through the class fixture, where apps made by every
 * test pile up. The listing test therefore confines itself to a fresh group before checking the
 * sort and paging order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Obvotor.SDKMS.Api;
using Obvotor.SDKMS.Client;
using Obvotor.SDKMS.Model;
using Xunit;

namespace Obvotor.SDKMS.Test
{
    /// <summary>
    /// The apps jobs against the stand-in
    /// </summary>
    public class AppsApiTest : IClassFixture<ServerFixture>
    {
        private readonly AppsApi api;

        public AppsApiTest(ServerFixture server)
        {
            api = new AppsApi(server.Configuration());
        }

        [Fact]
        public async Task CreateAppKeepsNameAndGroups()
        {
            var created = await api.CreateAppAsync(new AppRequest(Name: "web", Groups: new List<string> { "g1", "g2" }));

            Assert.False(String.IsNullOrEmpty(created.AppId));
            Assert.Equal("web", created.Name);
            Assert.Equal(new[] { "g1", "g2" }, created.Groups);
        }

        [Fact]
        public void GetAppFindsItById()
        {
            var created = api.CreateApp(new AppRequest(Name: "found"));

            Assert.Equal("found", api.GetApp(created.AppId).Name);
        }

        [Fact]
        public void UpdateAppReplacesTheGivenFields()
        {
            var created = api.CreateApp(new AppRequest(Name: "old", Description: "kept"));

            // The server keeps any field that the patch leaves null, so Description stays "kept".
            api.UpdateApp(created.AppId, new AppRequest(Name: "new"));

            var read = api.GetApp(created.AppId);
            Assert.Equal("new", read.Name);
            Assert.Equal("kept", read.Description);
        }

        [Fact]
        public void DeletedAppIsGone()
        {
            var created = api.CreateApp(new AppRequest(Name: "gone"));

            api.DeleteApp(created.AppId);

            Assert.Equal(404, Assert.Throws<ApiException>(() => api.GetApp(created.AppId)).ErrorCode);
        }

        [Fact]
        public void RegenerateApiKeyReplacesTheCredential()
        {
            var created = api.CreateApp(new AppRequest(Name: "keyed"));

            var before = api.GetCredential(created.AppId);
            // The server draws a new random secret, so the credential read afterwards differs from
            // the one before.
            api.RegenerateApiKey(created.AppId, new AppResetSecretRequest());
            var after = api.GetCredential(created.AppId);

            Assert.Equal(created.AppId, before.AppId);
            Assert.False(String.IsNullOrEmpty(before.Credential));
            Assert.False(String.IsNullOrEmpty(after.Credential));
            Assert.NotEqual(before.Credential, after.Credential);
        }

        [Fact]
        public void GetAppsFiltersSortsAndPages()
        {
            // A fresh group id keeps apps made by other tests out of these listings.
            var group = Guid.NewGuid().ToString();
            foreach (var name in new[] { "b", "d", "a", "c" })
                api.CreateApp(new AppRequest(Name: name, Groups: new List<string> { group }));
            api.CreateApp(new AppRequest(Name: "e"));

            Func<List<App>, string> names = apps => String.Concat(apps.Select(a => a.Name));
            var sorted = api.GetApps(groupId: group, sort: "name:desc");

            // With no sort given, the server orders by an ascending creation counter, which gives
            // creation order. "e" has no group and is left out.
            Assert.Equal("bdac", names(api.GetApps(groupId: group)));
            // The server upper-cases the sort, so "name:desc" acts as "NAME:DESC" and sorts the
            // names in descending order.
            Assert.Equal("dcba", names(sorted));
            // From d,c,b,a, starting at sorted[1], which is c, leaves c,b,a. Offset 1 leaves b,a,
            // and limit 2 keeps both, giving "ba".
            Assert.Equal("ba", names(api.GetApps(groupId: group, sort: "NAME:DESC", start: sorted[1].AppId, offset: 1, limit: 2)));
        }

        [Fact]
        public void UnknownSortIsRefused()
        {
            // SIZE is not one of ID, NAME, CREATED or MODIFIED_AT, so the server answers 400.
            Assert.Equal(400, Assert.Throws<ApiException>(() => api.GetApps(sort: "SIZE")).ErrorCode);
        }
    }
}
