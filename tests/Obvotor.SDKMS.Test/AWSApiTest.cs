using System;
using System.Threading.Tasks;
using Obvotor.SDKMS.Api;
using Obvotor.SDKMS.Client;
using Obvotor.SDKMS.Model;
using Xunit;

namespace Obvotor.SDKMS.Test
{
    /// <summary>
    /// The AWS key jobs against the stand-in; each test takes its own key from keys.json
    /// </summary>
    public class AWSApiTest : IClassFixture<ServerFixture>
    {
        private readonly AWSApi api;

        public AWSApiTest(ServerFixture server)
        {
            api = new AWSApi(server.Configuration());
        }

        [Fact]
        public async Task ScheduledDeletionCanBeCancelled()
        {
            const string kid = "0f6d3bb5-4f43-4d0e-9c7a-1a9f3f8b2c11";

            var scheduled = await api.ScheduleDeletionAsync(kid, new ScheduleDeletionRequest(PendingWindowInDays: 7));

            Assert.Equal("PendingDeletion", scheduled.State);
            // The server sets the deletion date to today's UTC date plus the window, so the
            // expected value is 7 days on from today.
            Assert.Equal(DateTime.UtcNow.Date.AddDays(7), scheduled.DeletionDate);

            var cancelled = api.CancelDeletion(kid);

            Assert.Equal("Disabled", cancelled.State);
            Assert.Null(cancelled.DeletionDate);
        }

        [Fact]
        public void DeletedKeyMaterialCanBeRestored()
        {
            const string kid = "5a8e2c47-9b1d-4e6f-8a3c-7d2b9e4f6a22";

            Assert.Equal("PendingImport", api.DeleteKeyMaterial(kid).State);
            Assert.Equal("Enabled", api.Restore(kid).State);
        }

        [Fact]
        public void CancelOfKeyNotPendingDeletionIsRefused()
        {
            Assert.Equal(409, Assert.Throws<ApiException>(() => api.CancelDeletion("c3b7f1d9-2e5a-4c8b-b6d4-9f1e3a7c5b33")).ErrorCode);
        }

        [Fact]
        public void MissingScheduleBodyIsRefusedBeforeAnyRequest()
        {
            // The server's key routes never build a 400 answer, and with no body it would fall
            // back to a 30-day window, so this 400 must come from the client's own check of the
            // missing argument.
            Assert.Equal(400, Assert.Throws<ApiException>(() => api.ScheduleDeletion("c3b7f1d9-2e5a-4c8b-b6d4-9f1e3a7c5b33", null)).ErrorCode);
        }
    }
}
