/*
 * Checks ApprovalRequestsApi against the shared server, with app A asking and app B reviewing,
 * each through its own credential. Approving makes the server replay the stored method and path
 * against itself and keep the answer it gets. Denying keeps a 403 and runs nothing.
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
    /// The approval request jobs against the stand-in, with app A asking and app B reviewing
    /// </summary>
    public class ApprovalRequestsApiTest : IClassFixture<ServerFixture>
    {
        private readonly AccountsApi accounts;
        private readonly string appA;
        private readonly string appB;
        private readonly ApprovalRequestsApi asA;
        private readonly ApprovalRequestsApi asB;

        /// <summary>
        /// xUnit builds a new instance of the class for each test, so every test gets two fresh
        /// apps. This keeps the requester and reviewer filters clear of requests made by other
        /// tests.
        /// </summary>
        public ApprovalRequestsApiTest(ServerFixture server)
        {
            accounts = new AccountsApi(server.Configuration());
            var apps = new AppsApi(server.Configuration());
            appA = apps.CreateApp(new AppRequest(Name: "A")).AppId;
            appB = apps.CreateApp(new AppRequest(Name: "B")).AppId;
            // The server records as requester or reviewer the app whose current secret arrives as
            // the Bearer token, so these two clients act as A and B.
            asA = new ApprovalRequestsApi(server.Configuration(apps.GetCredential(appA).Credential));
            asB = new ApprovalRequestsApi(server.Configuration(apps.GetCredential(appB).Credential));
        }

        private ApprovalRequest AskToDeleteAccount(out string accountId)
        {
            accountId = accounts.CreateAccount(new AccountRequest(Name: "doomed")).AcctId;
            // The server takes the second segment of the operation path as the subject, so
            // "/accounts/abc" gets the subject "abc".
            return asA.CreateApprovalRequest(new ApprovalRequestRequest(Method: "DELETE", Operation: "/accounts/" + accountId));
        }

        [Fact]
        public void ApprovedRequestRunsTheOperation()
        {
            var request = AskToDeleteAccount(out var accountId);

            Assert.Equal("PENDING", request.Status);
            Assert.Equal(appA, request.Requester);
            Assert.Equal(accountId, request.Subject);
            Assert.Equal(request.RequestId, asB.GetApprovalRequest(request.RequestId).RequestId);

            asB.Approve(request.RequestId);

            var approved = asB.GetApprovalRequest(request.RequestId);
            Assert.Equal("APPROVED", approved.Status);
            Assert.Contains(appB, approved.Reviewers);
            // 204 is the answer to the DELETE that the server replayed on approval, which is also
            // why the account is gone below.
            Assert.Equal(204, asA.GetResult(request.RequestId).Status);
            Assert.Equal(404, Assert.Throws<ApiException>(() => accounts.GetAccount(accountId)).ErrorCode);
        }

        [Fact]
        public async Task DeniedRequestAnswers403AndDoesNotRun()
        {
            var request = AskToDeleteAccount(out var accountId);

            await asB.DenyAsync(request.RequestId);

            Assert.Equal("DENIED", asA.GetApprovalRequest(request.RequestId).Status);
            Assert.Equal(403, asA.GetResult(request.RequestId).Status);
            Assert.Equal(accountId, accounts.GetAccount(accountId).AcctId);
            // Only a pending request can be reviewed, so a second review of the denied one gets
            // 409.
            Assert.Equal(409, Assert.Throws<ApiException>(() => asB.Approve(request.RequestId)).ErrorCode);
        }

        [Fact]
        public void GetApprovalRequestsFilters()
        {
            var denied = AskToDeleteAccount(out var deniedSubject).RequestId;
            asB.Deny(denied);
            // Requested by B, this one stays pending. Its path ends in the denied subject plus
            // "x", and the subject filter matches whole values only, so it is left out of the
            // subject query.
            var pending = asB.CreateApprovalRequest(new ApprovalRequestRequest(Method: "GET", Operation: "/accounts/" + deniedSubject + "x")).RequestId;

            Assert.Equal(new[] { denied }, asA.GetApprovalRequests(subject: deniedSubject).Select(r => r.RequestId));
            Assert.Equal(new[] { pending }, asA.GetApprovalRequests(requester: appB).Select(r => r.RequestId));
            // B reviewed only the denied request, and requiring appA as requester also excludes
            // B's own pending one.
            Assert.Equal(new[] { denied }, asA.GetApprovalRequests(reviewer: appB, requester: appA).Select(r => r.RequestId));
            var byStatus = asA.GetApprovalRequests(status: "PENDING").Select(r => r.RequestId).ToList();
            Assert.Contains(pending, byStatus);
            Assert.DoesNotContain(denied, byStatus);
        }

        [Fact]
        public void DeletedRequestIsGone()
        {
            var request = AskToDeleteAccount(out _);

            asA.DeleteApprovalRequest(request.RequestId);

            Assert.Equal(404, Assert.Throws<ApiException>(() => asA.GetApprovalRequest(request.RequestId)).ErrorCode);
        }

        [Fact]
        public void ResultOfPendingRequestIsRefused()
        {
            var request = AskToDeleteAccount(out _);

            Assert.Equal(409, Assert.Throws<ApiException>(() => asA.GetResult(request.RequestId)).ErrorCode);
        }

        [Fact]
        public void MissingRequestIdIsRefusedBeforeAnyRequest()
        {
            Assert.Equal(400, Assert.Throws<ApiException>(() => asB.Approve(null)).ErrorCode);
        }
    }
}
