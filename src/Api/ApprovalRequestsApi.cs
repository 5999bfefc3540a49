/*
 * Drives the approval workflow of the service. A request is filed naming an HTTP method and an
 * operation path, then approved or denied by posting to its id, and its outcome is read back from
 * the result endpoint. Each action comes as plain, WithHttpInfo, async and async WithHttpInfo
 * methods. Only the WithHttpInfo forms check arguments and build a new ApiClient from the current
 * Configuration; the plain forms unwrap Data or discard the response. The example program calls
 * them in the order create, approve, get result, using the RequestId of the created request.
 */
using System;
using System.Collections.Generic;
using RestSharp;
using Obvotor.SDKMS.Client;
using Obvotor.SDKMS.Model;

namespace Obvotor.SDKMS.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class ApprovalRequestsApi : IApprovalRequestsApi
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ApprovalRequestsApi"/> class
        /// </summary>
        /// <param name="configuration">An instance of Configuration; null means Configuration.Default</param>
        public ApprovalRequestsApi(Configuration configuration = null)
        {
            this.Configuration = configuration ?? Configuration.Default;
        }

        /// <summary>
        /// Gets or sets the configuration object
        /// </summary>
        public Configuration Configuration { get; set; }

        /// <summary>
        /// Gets the base path of the API client.
        /// </summary>
        /// <returns>The base path</returns>
        public String GetBasePath()
        {
            return this.Configuration.BasePath;
        }

        public void Approve (string requestId, ApproveRequest body = null)
        {
            // body defaults to null and, unlike the request id, is not checked, so Approve(id)
            // hands a null body to CallApi.
            ApproveWithHttpInfo(requestId, body);
        }

        public ApiResponse<object> ApproveWithHttpInfo (string requestId, ApproveRequest body = null)
        {
            if (requestId == null)
                throw new ApiException(400, "Missing required parameter 'requestId' when calling ApprovalRequestsApi->Approve");
            // The request id fills the {request-id} placeholder and the action is the last path
            // segment, so a request id of r1 posts to /approval_requests/r1/approve.
            return new ApiClient(Configuration).CallApi<object>("Approve", Method.POST, "/approval_requests/{request-id}/approve", new Dictionary<string, string> { { "request-id", requestId } }, null, body);
        }

        public async System.Threading.Tasks.Task ApproveAsync (string requestId, ApproveRequest body = null)
        {
            await ApproveAsyncWithHttpInfo(requestId, body);
        }

        public async System.Threading.Tasks.Task<ApiResponse<object>> ApproveAsyncWithHttpInfo (string requestId, ApproveRequest body = null)
        {
            if (requestId == null)
                throw new ApiException(400, "Missing required parameter 'requestId' when calling ApprovalRequestsApi->Approve");
            // Same call awaited; an ApiException from the id check is stored in the returned task
            // instead of being thrown at the call site.
            return await new ApiClient(Configuration).CallApiAsync<object>("Approve", Method.POST, "/approval_requests/{request-id}/approve", new Dictionary<string, string> { { "request-id", requestId } }, null, body);
        }

        public ApprovalRequest CreateApprovalRequest (ApprovalRequestRequest body)
        {
            // Returns the created ApprovalRequest, whose RequestId is the id that Approve, Deny,
            // GetApprovalRequest, GetResult and DeleteApprovalRequest take.
            return CreateApprovalRequestWithHttpInfo(body).Data;
        }

        public ApiResponse<ApprovalRequest> CreateApprovalRequestWithHttpInfo (ApprovalRequestRequest body)
        {
            // A null body fails with ApiException 400 before any ApiClient exists.
            if (body == null)
                throw new ApiException(400, "Missing required parameter 'body' when calling ApprovalRequestsApi->CreateApprovalRequest");
            // POST to the collection path with only a body; the ApprovalRequestRequest carries the
            // method and operation to be approved, such as DELETE and an account path in the
            // example.
            return new ApiClient(Configuration).CallApi<ApprovalRequest>("CreateApprovalRequest", Method.POST, "/approval_requests", null, null, body);
        }

        public async System.Threading.Tasks.Task<ApprovalRequest> CreateApprovalRequestAsync (ApprovalRequestRequest body)
        {
            return (await CreateApprovalRequestAsyncWithHttpInfo(body)).Data;
        }

        public async System.Threading.Tasks.Task<ApiResponse<ApprovalRequest>> CreateApprovalRequestAsyncWithHttpInfo (ApprovalRequestRequest body)
        {
            if (body == null)
                throw new ApiException(400, "Missing required parameter 'body' when calling ApprovalRequestsApi->CreateApprovalRequest");
            // Awaited create; the body is checked again here because the async chain does not pass
            // through CreateApprovalRequestWithHttpInfo.
            return await new ApiClient(Configuration).CallApiAsync<ApprovalRequest>("CreateApprovalRequest", Method.POST, "/approval_requests", null, null, body);
        }

        public void DeleteApprovalRequest (string requestId)
        {
            // Drops the response; the WithHttpInfo form is needed to inspect the status of the
            // removal.
            DeleteApprovalRequestWithHttpInfo(requestId);
        }

        public ApiResponse<object> DeleteApprovalRequestWithHttpInfo (string requestId)
        {
            if (requestId == null)
                throw new ApiException(400, "Missing required parameter 'requestId' when calling ApprovalRequestsApi->DeleteApprovalRequest");
            // DELETE on the request's own path, distinct from Deny, which POSTs to the deny
            // sub-path.
            return new ApiClient(Configuration).CallApi<object>("DeleteApprovalRequest", Method.DELETE, "/approval_requests/{request-id}", new Dictionary<string, string> { { "request-id", requestId } }, null, null);
        }

        public async System.Threading.Tasks.Task DeleteApprovalRequestAsync (string requestId)
        {
            await DeleteApprovalRequestAsyncWithHttpInfo(requestId);
        }

        public async System.Threading.Tasks.Task<ApiResponse<object>> DeleteApprovalRequestAsyncWithHttpInfo (string requestId)
        {
            if (requestId == null)
                throw new ApiException(400, "Missing required parameter 'requestId' when calling ApprovalRequestsApi->DeleteApprovalRequest");
            return await new ApiClient(Configuration).CallApiAsync<object>("DeleteApprovalRequest", Method.DELETE, "/approval_requests/{request-id}", new Dictionary<string, string> { { "request-id", requestId } }, null, null);
        }

        public void Deny (string requestId)
        {
            // Unlike Approve, Deny takes no body at all.
            DenyWithHttpInfo(requestId);
        }

        public ApiResponse<object> DenyWithHttpInfo (string requestId)
        {
            if (requestId == null)
                throw new ApiException(400, "Missing required parameter 'requestId' when calling ApprovalRequestsApi->Deny");
            // Passes null for both query and body, so the request id in the path is the only input
            // to a denial.
            return new ApiClient(Configuration).CallApi<object>("Deny", Method.POST, "/approval_requests/{request-id}/deny", new Dictionary<string, string> { { "request-id", requestId } }, null, null);
        }

        public async System.Threading.Tasks.Task DenyAsync (string requestId)
        {
            await DenyAsyncWithHttpInfo(requestId);
        }

        public async System.Threading.Tasks.Task<ApiResponse<object>> DenyAsyncWithHttpInfo (string requestId)
        {
            if (requestId == null)
                throw new ApiException(400, "Missing required parameter 'requestId' when calling ApprovalRequestsApi->Deny");
            // Awaited deny; like the other async forms it builds its own ApiClient at call time,
            // so it sees the Configuration as it is when called.
            return await new ApiClient(Configuration).CallApiAsync<object>("Deny", Method.POST, "/approval_requests/{request-id}/deny", new Dictionary<string, string> { { "request-id", requestId } }, null, null);
        }

        public ApprovalRequest GetApprovalRequest (string requestId)
        {
            // Reads the request record itself; the outcome of the approved operation comes from
            // GetResult instead.
            return GetApprovalRequestWithHttpInfo(requestId).Data;
        }

        public ApiResponse<ApprovalRequest> GetApprovalRequestWithHttpInfo (string requestId)
        {
            if (requestId == null)
                throw new ApiException(400, "Missing required parameter 'requestId' when calling ApprovalRequestsApi->GetApprovalRequest");
            return new ApiClient(Configuration).CallApi<ApprovalRequest>("GetApprovalRequest", Method.GET, "/approval_requests/{request-id}", new Dictionary<string, string> { { "request-id", requestId } }, null, null);
        }

        public async System.Threading.Tasks.Task<ApprovalRequest> GetApprovalRequestAsync (string requestId)
        {
            return (await GetApprovalRequestAsyncWithHttpInfo(requestId)).Data;
        }

        public async System.Threading.Tasks.Task<ApiResponse<ApprovalRequest>> GetApprovalRequestAsyncWithHttpInfo (string requestId)
        {
            if (requestId == null)
                throw new ApiException(400, "Missing required parameter 'requestId' when calling ApprovalRequestsApi->GetApprovalRequest");
            // Awaited form of GetApprovalRequestWithHttpInfo with the same single path parameter.
            return await new ApiClient(Configuration).CallApiAsync<ApprovalRequest>("GetApprovalRequest", Method.GET, "/approval_requests/{request-id}", new Dictionary<string, string> { { "request-id", requestId } }, null, null);
        }

        public List<ApprovalRequest> GetApprovalRequests (string requester = null, string reviewer = null, string subject = null, string status = null)
        {
            return GetApprovalRequestsWithHttpInfo(requester, reviewer, subject, status).Data;
        }

        public ApiResponse<List<ApprovalRequest>> GetApprovalRequestsWithHttpInfo (string requester = null, string reviewer = null, string subject = null, string status = null)
        {
            // All four filters are put in the query dictionary on every call, null or not, under
            // keys equal to the parameter names; how null values are treated is up to CallApi.
            return new ApiClient(Configuration).CallApi<List<ApprovalRequest>>("GetApprovalRequests", Method.GET, "/approval_requests", null, new Dictionary<string, object> { { "requester", requester }, { "reviewer", reviewer }, { "subject", subject }, { "status", status } }, null);
        }

        public async System.Threading.Tasks.Task<List<ApprovalRequest>> GetApprovalRequestsAsync (string requester = null, string reviewer = null, string subject = null, string status = null)
        {
            return (await GetApprovalRequestsAsyncWithHttpInfo(requester, reviewer, subject, status)).Data;
        }

        public async System.Threading.Tasks.Task<ApiResponse<List<ApprovalRequest>>> GetApprovalRequestsAsyncWithHttpInfo (string requester = null, string reviewer = null, string subject = null, string status = null)
        {
            // Same filter dictionary as the synchronous form; a new filter must be added to both
            // and to the two plain wrappers.
            return await new ApiClient(Configuration).CallApiAsync<List<ApprovalRequest>>("GetApprovalRequests", Method.GET, "/approval_requests", null, new Dictionary<string, object> { { "requester", requester }, { "reviewer", reviewer }, { "subject", subject }, { "status", status } }, null);
        }

        public ApprovableResult GetResult (string requestId)
        {
            // Returns the ApprovableResult for the request; the example reads it right after
            // Approve.
            return GetResultWithHttpInfo(requestId).Data;
        }

        public ApiResponse<ApprovableResult> GetResultWithHttpInfo (string requestId)
        {
            if (requestId == null)
                throw new ApiException(400, "Missing required parameter 'requestId' when calling ApprovalRequestsApi->GetResult");
            // GET on the result sub-path, keyed by the same request id as Approve and Deny.
            return new ApiClient(Configuration).CallApi<ApprovableResult>("GetResult", Method.GET, "/approval_requests/{request-id}/result", new Dictionary<string, string> { { "request-id", requestId } }, null, null);
        }

        public async System.Threading.Tasks.Task<ApprovableResult> GetResultAsync (string requestId)
        {
            return (await GetResultAsyncWithHttpInfo(requestId)).Data;
        }

        public async System.Threading.Tasks.Task<ApiResponse<ApprovableResult>> GetResultAsyncWithHttpInfo (string requestId)
        {
            if (requestId == null)
                throw new ApiException(400, "Missing required parameter 'requestId' when calling ApprovalRequestsApi->GetResult");
            // Awaited twin of GetResultWithHttpInfo; its id check ends up in the returned task.
            return await new ApiClient(Configuration).CallApiAsync<ApprovableResult>("GetResult", Method.GET, "/approval_requests/{request-id}/result", new Dictionary<string, string> { { "request-id", requestId } }, null, null);
        }
    }
}
