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
    public interface IAppsApi : IApiAccessor
    {
        /// <summary>
        /// Create app
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">App</param>
        /// <returns>App</returns>
        App CreateApp (AppRequest body);

        /// <summary>
        /// Create app 
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">App</param>
        /// <returns>ApiResponse of App</returns>
        ApiResponse< App > CreateAppWithHttpInfo (AppRequest body);
        /// <summary>
        /// Delete app
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="appId">UUID of the app</param>        
        void DeleteApp (string appId);

        /// <summary>
        /// Delete app 
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="appId">UUID of the app</param>        
        /// <returns>ApiResponse of Object(void)</returns>
        ApiResponse<object> DeleteAppWithHttpInfo (string appId);
        /// <summary>
        /// Get app by UUID
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="appId">UUID of the App</param>        
        /// <returns>App</returns>
        App GetApp (string appId);

        /// <summary>
        /// Get app by UUID 
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="appId">UUID of the App</param>        
        /// <returns>ApiResponse of App</returns>
        ApiResponse< App > GetAppWithHttpInfo (string appId);
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="groupId">UUID of the group (optional)</param>
        /// <param name="sort">ID/NAME/CREATED/MODIFIED_AT [:ASC/DESC] (optional)</param>
        /// <param name="start">Start at object ID position (optional)</param>
        /// <param name="limit">Limit amount of result (optional)</param>
        /// <param name="offset">Start from N (optional)</param>
        /// <returns>List<App></returns>
        List<App> GetApps (string groupId = null, string sort = null, string start = null, int? limit = null, int? offset = null);

        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="groupId">UUID of the group (optional)</param>
        /// <param name="sort">ID/NAME/CREATED/MODIFIED_AT [:ASC/DESC] (optional)</param>
        /// <param name="start">Start at object ID position (optional)</param>
        /// <param name="limit">Limit amount of result (optional)</param>
        /// <param name="offset">Start from N (optional)</param>
        /// <returns>ApiResponse of List<App></returns>
        ApiResponse< List<App> > GetAppsWithHttpInfo (string groupId = null, string sort = null, string start = null, int? limit = null, int? offset = null);
        /// <summary>
        /// Get credentials of an App
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>AppCredentialResponse</returns>
        AppCredentialResponse GetCredential (string appId);

        /// <summary>
        /// Get credentials of an App 
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of AppCredentialResponse</returns>
        ApiResponse< AppCredentialResponse > GetCredentialWithHttpInfo (string appId);
        /// <summary>
        /// Regenerate API key
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="appId">UUID of the App</param>
        /// <param name="body">AppResetSecretRequest</param>
        /// <returns>App</returns>
        App RegenerateApiKey (string appId, AppResetSecretRequest body);

        /// <summary>
        /// Regenerate API key 
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="appId">UUID of the App</param>
        /// <param name="body">AppResetSecretRequest</param>
        /// <returns>ApiResponse of App</returns>
        ApiResponse< App > RegenerateApiKeyWithHttpInfo (string appId, AppResetSecretRequest body);
        /// <summary>
        /// Update app by UUID
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="appId">UUID of the App</param>
        /// <param name="body">App</param>
        /// <returns>App</returns>
        App UpdateApp (string appId, AppRequest body);

        /// <summary>
        /// Update app by UUID 
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="appId">UUID of the App</param>
        /// <param name="body">App</param>
        /// <returns>ApiResponse of App</returns>
        ApiResponse< App > UpdateAppWithHttpInfo (string appId, AppRequest body);
        /// <summary>
        /// Create app
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">App</param>
        /// <returns>Task of App</returns>
        System.Threading.Tasks.Task<App> CreateAppAsync (AppRequest body);

        /// <summary>
        /// Create app 
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">App</param>
        /// <returns>Task of ApiResponse (App)</returns>
        System.Threading.Tasks.Task<ApiResponse<App>> CreateAppAsyncWithHttpInfo (AppRequest body);
        /// <summary>
        /// Delete app
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="appId">UUID of the app</param>        
        /// <returns>Task of void</returns>
        System.Threading.Tasks.Task DeleteAppAsync (string appId);

        /// <summary>
        /// Delete app 
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="appId">UUID of the app</param>        
        /// <returns>Task of ApiResponse</returns>
        System.Threading.Tasks.Task<ApiResponse<object>> DeleteAppAsyncWithHttpInfo (string appId);
        /// <summary>
        /// Get app by UUID
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="appId">UUID of the App</param>        
        /// <returns>Task of App</returns>
        System.Threading.Tasks.Task<App> GetAppAsync (string appId);

        /// <summary>
        /// Get app by UUID 
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="appId">UUID of the App</param>        
        /// <returns>Task of ApiResponse (App)</returns>
        System.Threading.Tasks.Task<ApiResponse<App>> GetAppAsyncWithHttpInfo (string appId);
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="groupId">UUID of the group (optional)</param>
        /// <param name="sort">ID/NAME/CREATED/MODIFIED_AT [:ASC/DESC] (optional)</param>
        /// <param name="start">Start at object ID position (optional)</param>
        /// <param name="limit">Limit amount of result (optional)</param>
        /// <param name="offset">Start from N (optional)</param>
        /// <returns>Task of List<App></returns>
        System.Threading.Tasks.Task<List<App>> GetAppsAsync (string groupId = null, string sort = null, string start = null, int? limit = null, int? offset = null);

        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="groupId">UUID of the group (optional)</param>
        /// <param name="sort">ID/NAME/CREATED/MODIFIED_AT [:ASC/DESC] (optional)</param>
        /// <param name="start">Start at object ID position (optional)</param>
        /// <param name="limit">Limit amount of result (optional)</param>
        /// <param name="offset">Start from N (optional)</param>
        /// <returns>Task of ApiResponse (List<App>)</returns>
        System.Threading.Tasks.Task<ApiResponse<List<App>>> GetAppsAsyncWithHttpInfo (string groupId = null, string sort = null, string start = null, int? limit = null, int? offset = null);
        /// <summary>
        /// Get credentials of an App
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>Task of AppCredentialResponse</returns>
        System.Threading.Tasks.Task<AppCredentialResponse> GetCredentialAsync (string appId);

        /// <summary>
        /// Get credentials of an App 
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>Task of ApiResponse (AppCredentialResponse)</returns>
        System.Threading.Tasks.Task<ApiResponse<AppCredentialResponse>> GetCredentialAsyncWithHttpInfo (string appId);
        /// <summary>
        /// Regenerate API key
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="appId">UUID of the App</param>
        /// <param name="body">AppResetSecretRequest</param>
        /// <returns>Task of App</returns>
        System.Threading.Tasks.Task<App> RegenerateApiKeyAsync (string appId, AppResetSecretRequest body);

        /// <summary>
        /// Regenerate API key 
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="appId">UUID of the App</param>
        /// <param name="body">AppResetSecretRequest</param>
        /// <returns>Task of ApiResponse (App)</returns>
        System.Threading.Tasks.Task<ApiResponse<App>> RegenerateApiKeyAsyncWithHttpInfo (string appId, AppResetSecretRequest body);
        /// <summary>
        /// Update app by UUID
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="appId">UUID of the App</param>
        /// <param name="body">App</param>
        /// <returns>Task of App</returns>
        System.Threading.Tasks.Task<App> UpdateAppAsync (string appId, AppRequest body);

        /// <summary>
        /// Update app by UUID 
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="appId">UUID of the App</param>
        /// <param name="body">App</param>
        /// <returns>Task of ApiResponse (App)</returns>
        System.Threading.Tasks.Task<ApiResponse<App>> UpdateAppAsyncWithHttpInfo (string appId, AppRequest body);
        
    }
  
}
