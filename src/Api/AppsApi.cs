/*
 * Manages the apps of the service: create, delete, read, list with filters and paging, fetch an
 * app's credential, reset its secret and update it. Each operation has plain, WithHttpInfo, async
 * and async WithHttpInfo forms. The WithHttpInfo forms validate required arguments and send the
 * request through a new ApiClient built from the current Configuration. The plain forms unwrap
 * Data or, for delete, discard the response. The credential returned by GetCredential is what the
 * example program installs as the Configuration's AccessToken.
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
    public class AppsApi : IAppsApi
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AppsApi"/> class
        /// </summary>
        /// <param name="configuration">An instance of Configuration; null means Configuration.Default</param>
        public AppsApi(Configuration configuration = null)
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

        public App CreateApp (AppRequest body)
        {
            // Returns the created App; its AppId is the key for every other per-app call in this
            // class.
            return CreateAppWithHttpInfo(body).Data;
        }

        public ApiResponse<App> CreateAppWithHttpInfo (AppRequest body)
        {
            if (body == null)
                throw new ApiException(400, "Missing required parameter 'body' when calling AppsApi->CreateApp");
            // POST to /apps with the AppRequest as body; the example fills Name and a Groups list
            // with one group.
            return new ApiClient(Configuration).CallApi<App>("CreateApp", Method.POST, "/apps", null, null, body);
        }

        public async System.Threading.Tasks.Task<App> CreateAppAsync (AppRequest body)
        {
            return (await CreateAppAsyncWithHttpInfo(body)).Data;
        }

        public async System.Threading.Tasks.Task<ApiResponse<App>> CreateAppAsyncWithHttpInfo (AppRequest body)
        {
            if (body == null)
                throw new ApiException(400, "Missing required parameter 'body' when calling AppsApi->CreateApp");
            // Awaited create with its own null-body check, since this chain does not go through
            // CreateAppWithHttpInfo.
            return await new ApiClient(Configuration).CallApiAsync<App>("CreateApp", Method.POST, "/apps", null, null, body);
        }

        public void DeleteApp (string appId)
        {
            // Discards the ApiResponse; DeleteAppWithHttpInfo returns it when the status is
            // needed.
            DeleteAppWithHttpInfo(appId);
        }

        public ApiResponse<object> DeleteAppWithHttpInfo (string appId)
        {
            if (appId == null)
                throw new ApiException(400, "Missing required parameter 'appId' when calling AppsApi->DeleteApp");
            // DELETE on /apps/{app-id}; the dictionary key app-id must match the placeholder as
            // spelled in the path template.
            return new ApiClient(Configuration).CallApi<object>("DeleteApp", Method.DELETE, "/apps/{app-id}", new Dictionary<string, string> { { "app-id", appId } }, null, null);
        }

        public async System.Threading.Tasks.Task DeleteAppAsync (string appId)
        {
            await DeleteAppAsyncWithHttpInfo(appId);
        }

        public async System.Threading.Tasks.Task<ApiResponse<object>> DeleteAppAsyncWithHttpInfo (string appId)
        {
            if (appId == null)
                throw new ApiException(400, "Missing required parameter 'appId' when calling AppsApi->DeleteApp");
            return await new ApiClient(Configuration).CallApiAsync<object>("DeleteApp", Method.DELETE, "/apps/{app-id}", new Dictionary<string, string> { { "app-id", appId } }, null, null);
        }

        public App GetApp (string appId)
        {
            return GetAppWithHttpInfo(appId).Data;
        }

        public ApiResponse<App> GetAppWithHttpInfo (string appId)
        {
            if (appId == null)
                throw new ApiException(400, "Missing required parameter 'appId' when calling AppsApi->GetApp");
            // GET on the same path that DeleteApp and UpdateApp use.
            return new ApiClient(Configuration).CallApi<App>("GetApp", Method.GET, "/apps/{app-id}", new Dictionary<string, string> { { "app-id", appId } }, null, null);
        }

        public async System.Threading.Tasks.Task<App> GetAppAsync (string appId)
        {
            return (await GetAppAsyncWithHttpInfo(appId)).Data;
        }

        public async System.Threading.Tasks.Task<ApiResponse<App>> GetAppAsyncWithHttpInfo (string appId)
        {
            if (appId == null)
                throw new ApiException(400, "Missing required parameter 'appId' when calling AppsApi->GetApp");
            return await new ApiClient(Configuration).CallApiAsync<App>("GetApp", Method.GET, "/apps/{app-id}", new Dictionary<string, string> { { "app-id", appId } }, null, null);
        }

        public List<App> GetApps (string groupId = null, string sort = null, string start = null, int? limit = null, int? offset = null)
        {
            return GetAppsWithHttpInfo(groupId, sort, start, limit, offset).Data;
        }

        public ApiResponse<List<App>> GetAppsWithHttpInfo (string groupId = null, string sort = null, string start = null, int? limit = null, int? offset = null)
        {
            // Parameter groupId is sent under the query key group_id while the others keep their
            // own names; limit and offset are nullable ints boxed into the object dictionary, and
            // all five entries are added even when null.
            return new ApiClient(Configuration).CallApi<List<App>>("GetApps", Method.GET, "/apps", null, new Dictionary<string, object> { { "group_id", groupId }, { "sort", sort }, { "start", start }, { "limit", limit }, { "offset", offset } }, null);
        }

        public async System.Threading.Tasks.Task<List<App>> GetAppsAsync (string groupId = null, string sort = null, string start = null, int? limit = null, int? offset = null)
        {
            return (await GetAppsAsyncWithHttpInfo(groupId, sort, start, limit, offset)).Data;
        }

        public async System.Threading.Tasks.Task<ApiResponse<List<App>>> GetAppsAsyncWithHttpInfo (string groupId = null, string sort = null, string start = null, int? limit = null, int? offset = null)
        {
            // Async listing with the same five query entries; any new filter must be added here,
            // in GetAppsWithHttpInfo and in both plain wrappers.
            return await new ApiClient(Configuration).CallApiAsync<List<App>>("GetApps", Method.GET, "/apps", null, new Dictionary<string, object> { { "group_id", groupId }, { "sort", sort }, { "start", start }, { "limit", limit }, { "offset", offset } }, null);
        }

        public AppCredentialResponse GetCredential (string appId)
        {
            // The Credential field of the result is what the example program assigns to
            // Configuration.AccessToken.
            return GetCredentialWithHttpInfo(appId).Data;
        }

        public ApiResponse<AppCredentialResponse> GetCredentialWithHttpInfo (string appId)
        {
            if (appId == null)
                throw new ApiException(400, "Missing required parameter 'appId' when calling AppsApi->GetCredential");
            // GET on the credential sub-path; it uses the Configuration as it stands at this call,
            // since the ApiClient is built here.
            return new ApiClient(Configuration).CallApi<AppCredentialResponse>("GetCredential", Method.GET, "/apps/{app-id}/credential", new Dictionary<string, string> { { "app-id", appId } }, null, null);
        }

        public async System.Threading.Tasks.Task<AppCredentialResponse> GetCredentialAsync (string appId)
        {
            return (await GetCredentialAsyncWithHttpInfo(appId)).Data;
        }

        public async System.Threading.Tasks.Task<ApiResponse<AppCredentialResponse>> GetCredentialAsyncWithHttpInfo (string appId)
        {
            if (appId == null)
                throw new ApiException(400, "Missing required parameter 'appId' when calling AppsApi->GetCredential");
            // Awaited credential fetch; like the synchronous form it only requires a non-null
            // appId, so an empty string still reaches CallApi.
            return await new ApiClient(Configuration).CallApiAsync<AppCredentialResponse>("GetCredential", Method.GET, "/apps/{app-id}/credential", new Dictionary<string, string> { { "app-id", appId } }, null, null);
        }

        public App RegenerateApiKey (string appId, AppResetSecretRequest body)
        {
            // The method name differs from its path: the request goes to
            // /apps/{app-id}/reset_secret.
            return RegenerateApiKeyWithHttpInfo(appId, body).Data;
        }

        public ApiResponse<App> RegenerateApiKeyWithHttpInfo (string appId, AppResetSecretRequest body)
        {
            // appId is checked before body; both are required, so a null AppResetSecretRequest
            // throws ApiException 400 without a request.
            if (appId == null)
                throw new ApiException(400, "Missing required parameter 'appId' when calling AppsApi->RegenerateApiKey");
            if (body == null)
                throw new ApiException(400, "Missing required parameter 'body' when calling AppsApi->RegenerateApiKey");
            // The reply is decoded as App, not as AppCredentialResponse.
            return new ApiClient(Configuration).CallApi<App>("RegenerateApiKey", Method.POST, "/apps/{app-id}/reset_secret", new Dictionary<string, string> { { "app-id", appId } }, null, body);
        }

        public async System.Threading.Tasks.Task<App> RegenerateApiKeyAsync (string appId, AppResetSecretRequest body)
        {
            return (await RegenerateApiKeyAsyncWithHttpInfo(appId, body)).Data;
        }

        public async System.Threading.Tasks.Task<ApiResponse<App>> RegenerateApiKeyAsyncWithHttpInfo (string appId, AppResetSecretRequest body)
        {
            if (appId == null)
                throw new ApiException(400, "Missing required parameter 'appId' when calling AppsApi->RegenerateApiKey");
            if (body == null)
                throw new ApiException(400, "Missing required parameter 'body' when calling AppsApi->RegenerateApiKey");
            // Awaited reset with the same two checks, which land in the returned task when they
            // fail.
            return await new ApiClient(Configuration).CallApiAsync<App>("RegenerateApiKey", Method.POST, "/apps/{app-id}/reset_secret", new Dictionary<string, string> { { "app-id", appId } }, null, body);
        }

        public App UpdateApp (string appId, AppRequest body)
        {
            return UpdateAppWithHttpInfo(appId, body).Data;
        }

        public ApiResponse<App> UpdateAppWithHttpInfo (string appId, AppRequest body)
        {
            if (appId == null)
                throw new ApiException(400, "Missing required parameter 'appId' when calling AppsApi->UpdateApp");
            if (body == null)
                throw new ApiException(400, "Missing required parameter 'body' when calling AppsApi->UpdateApp");
            // PATCH with an AppRequest, the same type CreateApp takes, so a change to AppRequest
            // affects both create and update.
            return new ApiClient(Configuration).CallApi<App>("UpdateApp", Method.PATCH, "/apps/{app-id}", new Dictionary<string, string> { { "app-id", appId } }, null, body);
        }

        public async System.Threading.Tasks.Task<App> UpdateAppAsync (string appId, AppRequest body)
        {
            return (await UpdateAppAsyncWithHttpInfo(appId, body)).Data;
        }

        public async System.Threading.Tasks.Task<ApiResponse<App>> UpdateAppAsyncWithHttpInfo (string appId, AppRequest body)
        {
            if (appId == null)
                throw new ApiException(400, "Missing required parameter 'appId' when calling AppsApi->UpdateApp");
            if (body == null)
                throw new ApiException(400, "Missing required parameter 'body' when calling AppsApi->UpdateApp");
            // Async update; keeps the appId-then-body check order of UpdateAppWithHttpInfo.
            return await new ApiClient(Configuration).CallApiAsync<App>("UpdateApp", Method.PATCH, "/apps/{app-id}", new Dictionary<string, string> { { "app-id", appId } }, null, body);
        }
    }
}
