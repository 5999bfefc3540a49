/*
 * Wraps four key actions of the service, each a POST to /keys/{key-id}/ followed by the action
 * name. Each action has four forms: a plain call that returns the decoded KeyObject, a
 * WithHttpInfo call that checks arguments and sends the request, and async twins of both. The
 * plain forms only unwrap Data from their WithHttpInfo partner, so argument checks and request
 * shape live in the WithHttpInfo methods alone. Each request builds a fresh ApiClient from the
 * current Configuration, so a change to that Configuration between calls takes effect on the next
 * call.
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
    public class AWSApi : IAWSApi
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AWSApi"/> class
        /// </summary>
        /// <param name="configuration">An instance of Configuration; null means Configuration.Default</param>
        public AWSApi(Configuration configuration = null)
        {
            // Holding the reference rather than a copy means later changes to that Configuration,
            // such as a new AccessToken, reach every call made through this instance.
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

        public KeyObject CancelDeletion (string keyId)
        {
            // Returns only the body; the status code and headers of the ApiResponse are dropped
            // here, so callers that need them use CancelDeletionWithHttpInfo.
            return CancelDeletionWithHttpInfo(keyId).Data;
        }

        public ApiResponse<KeyObject> CancelDeletionWithHttpInfo (string keyId)
        {
            // The null check runs before any ApiClient is built, so a missing key id fails locally
            // with an ApiException carrying 400 and no request is sent; an empty string passes
            // this check.
            if (keyId == null)
                throw new ApiException(400, "Missing required parameter 'keyId' when calling AWSApi->CancelDeletion");
            // The dictionary key key-id must match the {key-id} placeholder in the path template;
            // the two nulls are the absent query parameters and body.
            return new ApiClient(Configuration).CallApi<KeyObject>("CancelDeletion", Method.POST, "/keys/{key-id}/cancel_deletion", new Dictionary<string, string> { { "key-id", keyId } }, null, null);
        }

        public async System.Threading.Tasks.Task<KeyObject> CancelDeletionAsync (string keyId)
        {
            return (await CancelDeletionAsyncWithHttpInfo(keyId)).Data;
        }

        public async System.Threading.Tasks.Task<ApiResponse<KeyObject>> CancelDeletionAsyncWithHttpInfo (string keyId)
        {
            if (keyId == null)
                throw new ApiException(400, "Missing required parameter 'keyId' when calling AWSApi->CancelDeletion");
            // Same request as the synchronous form, awaited; because the method is async, the
            // ApiException from the check above is stored in the returned task rather than thrown
            // at the call.
            return await new ApiClient(Configuration).CallApiAsync<KeyObject>("CancelDeletion", Method.POST, "/keys/{key-id}/cancel_deletion", new Dictionary<string, string> { { "key-id", keyId } }, null, null);
        }

        public KeyObject DeleteKeyMaterial (string keyId)
        {
            return DeleteKeyMaterialWithHttpInfo(keyId).Data;
        }

        public ApiResponse<KeyObject> DeleteKeyMaterialWithHttpInfo (string keyId)
        {
            if (keyId == null)
                throw new ApiException(400, "Missing required parameter 'keyId' when calling AWSApi->DeleteKeyMaterial");
            // Posts to delete_key_material with no body; only the key id travels, in the path.
            return new ApiClient(Configuration).CallApi<KeyObject>("DeleteKeyMaterial", Method.POST, "/keys/{key-id}/delete_key_material", new Dictionary<string, string> { { "key-id", keyId } }, null, null);
        }

        public async System.Threading.Tasks.Task<KeyObject> DeleteKeyMaterialAsync (string keyId)
        {
            return (await DeleteKeyMaterialAsyncWithHttpInfo(keyId)).Data;
        }

        public async System.Threading.Tasks.Task<ApiResponse<KeyObject>> DeleteKeyMaterialAsyncWithHttpInfo (string keyId)
        {
            if (keyId == null)
                throw new ApiException(400, "Missing required parameter 'keyId' when calling AWSApi->DeleteKeyMaterial");
            return await new ApiClient(Configuration).CallApiAsync<KeyObject>("DeleteKeyMaterial", Method.POST, "/keys/{key-id}/delete_key_material", new Dictionary<string, string> { { "key-id", keyId } }, null, null);
        }

        public KeyObject Restore (string keyId)
        {
            return RestoreWithHttpInfo(keyId).Data;
        }

        public ApiResponse<KeyObject> RestoreWithHttpInfo (string keyId)
        {
            if (keyId == null)
                throw new ApiException(400, "Missing required parameter 'keyId' when calling AWSApi->Restore");
            // Posts to restore with no body, under the same key-id placeholder rule as the other
            // key actions.
            return new ApiClient(Configuration).CallApi<KeyObject>("Restore", Method.POST, "/keys/{key-id}/restore", new Dictionary<string, string> { { "key-id", keyId } }, null, null);
        }

        public async System.Threading.Tasks.Task<KeyObject> RestoreAsync (string keyId)
        {
            return (await RestoreAsyncWithHttpInfo(keyId)).Data;
        }

        public async System.Threading.Tasks.Task<ApiResponse<KeyObject>> RestoreAsyncWithHttpInfo (string keyId)
        {
            if (keyId == null)
                throw new ApiException(400, "Missing required parameter 'keyId' when calling AWSApi->Restore");
            return await new ApiClient(Configuration).CallApiAsync<KeyObject>("Restore", Method.POST, "/keys/{key-id}/restore", new Dictionary<string, string> { { "key-id", keyId } }, null, null);
        }

        public KeyObject ScheduleDeletion (string keyId, ScheduleDeletionRequest body)
        {
            return ScheduleDeletionWithHttpInfo(keyId, body).Data;
        }

        public ApiResponse<KeyObject> ScheduleDeletionWithHttpInfo (string keyId, ScheduleDeletionRequest body)
        {
            if (keyId == null)
                throw new ApiException(400, "Missing required parameter 'keyId' when calling AWSApi->ScheduleDeletion");
            // ScheduleDeletion is the only key action here that carries a body, and the body must
            // be non-null; the key id is checked first, so when both are null the message names
            // keyId.
            if (body == null)
                throw new ApiException(400, "Missing required parameter 'body' when calling AWSApi->ScheduleDeletion");
            // The ScheduleDeletionRequest is passed as the body argument; the example program
            // sends PendingWindowInDays 7 this way.
            return new ApiClient(Configuration).CallApi<KeyObject>("ScheduleDeletion", Method.POST, "/keys/{key-id}/schedule_deletion", new Dictionary<string, string> { { "key-id", keyId } }, null, body);
        }

        public async System.Threading.Tasks.Task<KeyObject> ScheduleDeletionAsync (string keyId, ScheduleDeletionRequest body)
        {
            return (await ScheduleDeletionAsyncWithHttpInfo(keyId, body)).Data;
        }

        public async System.Threading.Tasks.Task<ApiResponse<KeyObject>> ScheduleDeletionAsyncWithHttpInfo (string keyId, ScheduleDeletionRequest body)
        {
            if (keyId == null)
                throw new ApiException(400, "Missing required parameter 'keyId' when calling AWSApi->ScheduleDeletion");
            if (body == null)
                throw new ApiException(400, "Missing required parameter 'body' when calling AWSApi->ScheduleDeletion");
            // Mirrors ScheduleDeletionWithHttpInfo step for step; a change to the path or the
            // checks must be made in both.
            return await new ApiClient(Configuration).CallApiAsync<KeyObject>("ScheduleDeletion", Method.POST, "/keys/{key-id}/schedule_deletion", new Dictionary<string, string> { { "key-id", keyId } }, null, body);
        }
    }
}
