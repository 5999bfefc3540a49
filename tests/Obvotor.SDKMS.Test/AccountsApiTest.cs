/*
 * Exercises AccountsApi against the server shared through the class fixture, where accounts made
 * by every test pile up, and mixes sync and async calls for the same jobs.
 */
using System.Linq;
using System.Threading.Tasks;
using Obvotor.SDKMS.Api;
using Obvotor.SDKMS.Client;
using Obvotor.SDKMS.Model;
using Xunit;

namespace Obvotor.SDKMS.Test
{
    /// <summary>
    /// The accounts jobs against the stand-in
    /// </summary>
    public class AccountsApiTest : IClassFixture<ServerFixture>
    {
        private readonly AccountsApi api;

        public AccountsApiTest(ServerFixture server)
        {
            api = new AccountsApi(server.Configuration());
        }

        [Fact]
        public async Task CreatedAccountsAreListed()
        {
            var first = await api.CreateAccountAsync(new AccountRequest(Name: "first"));
            var second = api.CreateAccount(new AccountRequest(Name: "second", Description: "two"));

            // The listing also holds accounts made by other tests, so only the presence of the two
            // new ids is checked.
            var ids = api.GetAccounts().Select(a => a.AcctId).ToList();

            Assert.Equal("two", second.Description);
            Assert.Contains(first.AcctId, ids);
            Assert.Contains(second.AcctId, ids);
        }

        [Fact]
        public void GetAccountFindsItById()
        {
            var created = api.CreateAccount(new AccountRequest(Name: "found"));

            Assert.Equal("found", api.GetAccount(created.AcctId).Name);
        }

        [Fact]
        public void UpdateAccountKeepsFieldsLeftOut()
        {
            var created = api.CreateAccount(new AccountRequest(Name: "kept", Description: "old"));

            // The server replaces only the fields the body sets, so the null Name here leaves
            // "kept" in place.
            var updated = api.UpdateAccount(created.AcctId, new AccountRequest(Description: "new"));

            Assert.Equal("kept", updated.Name);
            Assert.Equal("new", api.GetAccount(created.AcctId).Description);
        }

        [Fact]
        public void DeletedAccountIsGone()
        {
            var created = api.CreateAccount(new AccountRequest(Name: "gone"));

            api.DeleteAccount(created.AcctId);

            // After deletion the server answers 404, and the client surfaces it as ErrorCode on
            // ApiException.
            Assert.Equal(404, Assert.Throws<ApiException>(() => api.GetAccount(created.AcctId)).ErrorCode);
        }

        [Fact]
        public void MissingAccountIdIsRefusedBeforeAnyRequest()
        {
            var error = Assert.Throws<ApiException>(() => api.DeleteAccount(null));

            Assert.Equal(400, error.ErrorCode);
            // A null id must be rejected with a 400 whose message names the API and the method
            // that refused it.
            Assert.Contains("AccountsApi->DeleteAccount", error.Message);
        }
    }
}
