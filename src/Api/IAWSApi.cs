using RestSharp;
using Obvotor.SDKMS.Client;
using Obvotor.SDKMS.Model;

namespace Obvotor.SDKMS.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public interface IAWSApi : IApiAccessor
    {
        /// <summary>
        /// Cancel the scheduled deletion
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="keyId">UUID of the service</param>        
        /// <returns>KeyObject</returns>
        KeyObject CancelDeletion (string keyId);

        /// <summary>
        /// Cancel the scheduled deletion 
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="keyId">UUID of the service</param>        
        /// <returns>ApiResponse of KeyObject</returns>
        ApiResponse< KeyObject > CancelDeletionWithHttpInfo (string keyId);
        /// <summary>
        /// Delete key material
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="keyId">UUID of the service</param>        
        /// <returns>KeyObject</returns>
        KeyObject DeleteKeyMaterial (string keyId);

        /// <summary>
        /// Delete key material 
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="keyId">UUID of the service</param>        
        /// <returns>ApiResponse of KeyObject</returns>
        ApiResponse< KeyObject > DeleteKeyMaterialWithHttpInfo (string keyId);
        /// <summary>
        /// Restore
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="keyId">UUID of the service</param>        
        /// <returns>KeyObject</returns>
        KeyObject Restore (string keyId);

        /// <summary>
        /// Restore 
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="keyId">UUID of the service</param>        
        /// <returns>ApiResponse of KeyObject</returns>
        ApiResponse< KeyObject > RestoreWithHttpInfo (string keyId);
        /// <summary>
        /// Schedule deletion
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="keyId">UUID of the service</param>
        /// <param name="body">Request object with scheduled deletion of a key</param>
        /// <returns>KeyObject</returns>
        KeyObject ScheduleDeletion (string keyId, ScheduleDeletionRequest body);

        /// <summary>
        /// Schedule deletion 
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="keyId">UUID of the service</param>
        /// <param name="body">Request object with scheduled deletion of a key</param>
        /// <returns>ApiResponse of KeyObject</returns>
        ApiResponse< KeyObject > ScheduleDeletionWithHttpInfo (string keyId, ScheduleDeletionRequest body);
        /// <summary>
        /// Cancel the scheduled deletion
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="keyId">UUID of the service</param>        
        /// <returns>Task of KeyObject</returns>
        System.Threading.Tasks.Task<KeyObject> CancelDeletionAsync (string keyId);

        /// <summary>
        /// Cancel the scheduled deletion 
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="keyId">UUID of the service</param>        
        /// <returns>Task of ApiResponse (KeyObject)</returns>
        System.Threading.Tasks.Task<ApiResponse<KeyObject>> CancelDeletionAsyncWithHttpInfo (string keyId);
        /// <summary>
        /// Delete key material
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="keyId">UUID of the service</param>        
        /// <returns>Task of KeyObject</returns>
        System.Threading.Tasks.Task<KeyObject> DeleteKeyMaterialAsync (string keyId);

        /// <summary>
        /// Delete key material 
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="keyId">UUID of the service</param>        
        /// <returns>Task of ApiResponse (KeyObject)</returns>
        System.Threading.Tasks.Task<ApiResponse<KeyObject>> DeleteKeyMaterialAsyncWithHttpInfo (string keyId);
        /// <summary>
        /// Restore
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="keyId">UUID of the service</param>        
        /// <returns>Task of KeyObject</returns>
        System.Threading.Tasks.Task<KeyObject> RestoreAsync (string keyId);

        /// <summary>
        /// Restore 
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="keyId">UUID of the service</param>        
        /// <returns>Task of ApiResponse (KeyObject)</returns>
        System.Threading.Tasks.Task<ApiResponse<KeyObject>> RestoreAsyncWithHttpInfo (string keyId);
        /// <summary>
        /// Schedule deletion
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="keyId">UUID of the service</param>
        /// <param name="body">Request object with scheduled deletion of a key</param>
        /// <returns>Task of KeyObject</returns>
        System.Threading.Tasks.Task<KeyObject> ScheduleDeletionAsync (string keyId, ScheduleDeletionRequest body);

        /// <summary>
        /// Schedule deletion 
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="keyId">UUID of the service</param>
        /// <param name="body">Request object with scheduled deletion of a key</param>
        /// <returns>Task of ApiResponse (KeyObject)</returns>
        System.Threading.Tasks.Task<ApiResponse<KeyObject>> ScheduleDeletionAsyncWithHttpInfo (string keyId, ScheduleDeletionRequest body);
        
    }
  
}
