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
    public interface IApprovalRequestsApi : IApiAccessor
    {
        /// <summary>
        /// Approve an approval request
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="requestId">UUID of the approval request</param>
        /// <param name="body">censure request (optional)</param>
        void Approve (string requestId, ApproveRequest body = null);

        /// <summary>
        /// Approve an approval request 
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="requestId">UUID of the approval request</param>
        /// <param name="body">censure request (optional)</param>
        /// <returns>ApiResponse of Object(void)</returns>
        ApiResponse<object> ApproveWithHttpInfo (string requestId, ApproveRequest body = null);
        /// <summary>
        /// Create an approval request
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Approve request to create an approval request</param>
        /// <returns>ApprovalRequest</returns>
        ApprovalRequest CreateApprovalRequest (ApprovalRequestRequest body);

        /// <summary>
        /// Create an approval request 
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Approve request to create an approval request</param>
        /// <returns>ApiResponse of ApprovalRequest</returns>
        ApiResponse< ApprovalRequest > CreateApprovalRequestWithHttpInfo (ApprovalRequestRequest body);
        /// <summary>
        /// Delete an approval request
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="requestId">UUID of the approval request</param>        
        void DeleteApprovalRequest (string requestId);

        /// <summary>
        /// Delete an approval request 
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="requestId">UUID of the approval request</param>        
        /// <returns>ApiResponse of Object(void)</returns>
        ApiResponse<object> DeleteApprovalRequestWithHttpInfo (string requestId);
        /// <summary>
        /// Deny an approval request
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="requestId">UUID of the approval request</param>        
        void Deny (string requestId);

        /// <summary>
        /// Deny an approval request 
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="requestId">UUID of the approval request</param>        
        /// <returns>ApiResponse of Object(void)</returns>
        ApiResponse<object> DenyWithHttpInfo (string requestId);
        /// <summary>
        /// Get an approval request object
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="requestId">UUID of the approval request</param>        
        /// <returns>ApprovalRequest</returns>
        ApprovalRequest GetApprovalRequest (string requestId);

        /// <summary>
        /// Get an approval request object 
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="requestId">UUID of the approval request</param>        
        /// <returns>ApiResponse of ApprovalRequest</returns>
        ApiResponse< ApprovalRequest > GetApprovalRequestWithHttpInfo (string requestId);
        /// <summary>
        /// List on and search approval requests
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="requester">Filter operation out by requester (optional)</param>
        /// <param name="reviewer">Filter operation out by reviewer (optional)</param>
        /// <param name="subject">Filter operation out by subject (optional)</param>
        /// <param name="status">Filter operation out by status (optional)</param>
        /// <returns>List<ApprovalRequest></returns>
        List<ApprovalRequest> GetApprovalRequests (string requester = null, string reviewer = null, string subject = null, string status = null);

        /// <summary>
        /// List on and search approval requests 
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="requester">Filter operation out by requester (optional)</param>
        /// <param name="reviewer">Filter operation out by reviewer (optional)</param>
        /// <param name="subject">Filter operation out by subject (optional)</param>
        /// <param name="status">Filter operation out by status (optional)</param>
        /// <returns>ApiResponse of List<ApprovalRequest></returns>
        ApiResponse< List<ApprovalRequest> > GetApprovalRequestsWithHttpInfo (string requester = null, string reviewer = null, string subject = null, string status = null);
        /// <summary>
        /// Obtain the result of a previously approved (or censored) request
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="requestId">UUID of the approval request</param>        
        /// <returns>ApprovableResult</returns>
        ApprovableResult GetResult (string requestId);

        /// <summary>
        /// Obtain the result of a previously approved (or censored) request 
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="requestId">UUID of the approval request</param>        
        /// <returns>ApiResponse of ApprovableResult</returns>
        ApiResponse< ApprovableResult > GetResultWithHttpInfo (string requestId);
        /// <summary>
        /// Approve an approval request
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="requestId">UUID of the approval request</param>
        /// <param name="body">censure request (optional)</param>
        /// <returns>Task of void</returns>
        System.Threading.Tasks.Task ApproveAsync (string requestId, ApproveRequest body = null);

        /// <summary>
        /// Approve an approval request 
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="requestId">UUID of the approval request</param>
        /// <param name="body">censure request (optional)</param>
        /// <returns>Task of ApiResponse</returns>
        System.Threading.Tasks.Task<ApiResponse<object>> ApproveAsyncWithHttpInfo (string requestId, ApproveRequest body = null);
        /// <summary>
        /// Create an approval request
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Approve request to create an approval request</param>
        /// <returns>Task of ApprovalRequest</returns>
        System.Threading.Tasks.Task<ApprovalRequest> CreateApprovalRequestAsync (ApprovalRequestRequest body);

        /// <summary>
        /// Create an approval request 
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Approve request to create an approval request</param>
        /// <returns>Task of ApiResponse (ApprovalRequest)</returns>
        System.Threading.Tasks.Task<ApiResponse<ApprovalRequest>> CreateApprovalRequestAsyncWithHttpInfo (ApprovalRequestRequest body);
        /// <summary>
        /// Delete an approval request
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="requestId">UUID of the approval request</param>        
        /// <returns>Task of void</returns>
        System.Threading.Tasks.Task DeleteApprovalRequestAsync (string requestId);

        /// <summary>
        /// Delete an approval request 
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="requestId">UUID of the approval request</param>        
        /// <returns>Task of ApiResponse</returns>
        System.Threading.Tasks.Task<ApiResponse<object>> DeleteApprovalRequestAsyncWithHttpInfo (string requestId);
        /// <summary>
        /// Deny an approval request
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="requestId">UUID of the approval request</param>        
        /// <returns>Task of void</returns>
        System.Threading.Tasks.Task DenyAsync (string requestId);

        /// <summary>
        /// Deny an approval request 
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="requestId">UUID of the approval request</param>        
        /// <returns>Task of ApiResponse</returns>
        System.Threading.Tasks.Task<ApiResponse<object>> DenyAsyncWithHttpInfo (string requestId);
        /// <summary>
        /// Get an approval request object
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="requestId">UUID of the approval request</param>        
        /// <returns>Task of ApprovalRequest</returns>
        System.Threading.Tasks.Task<ApprovalRequest> GetApprovalRequestAsync (string requestId);

        /// <summary>
        /// Get an approval request object 
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="requestId">UUID of the approval request</param>        
        /// <returns>Task of ApiResponse (ApprovalRequest)</returns>
        System.Threading.Tasks.Task<ApiResponse<ApprovalRequest>> GetApprovalRequestAsyncWithHttpInfo (string requestId);
        /// <summary>
        /// List on and search approval requests
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="requester">Filter operation out by requester (optional)</param>
        /// <param name="reviewer">Filter operation out by reviewer (optional)</param>
        /// <param name="subject">Filter operation out by subject (optional)</param>
        /// <param name="status">Filter operation out by status (optional)</param>
        /// <returns>Task of List<ApprovalRequest></returns>
        System.Threading.Tasks.Task<List<ApprovalRequest>> GetApprovalRequestsAsync (string requester = null, string reviewer = null, string subject = null, string status = null);

        /// <summary>
        /// List on and search approval requests 
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="requester">Filter operation out by requester (optional)</param>
        /// <param name="reviewer">Filter operation out by reviewer (optional)</param>
        /// <param name="subject">Filter operation out by subject (optional)</param>
        /// <param name="status">Filter operation out by status (optional)</param>
        /// <returns>Task of ApiResponse (List<ApprovalRequest>)</returns>
        System.Threading.Tasks.Task<ApiResponse<List<ApprovalRequest>>> GetApprovalRequestsAsyncWithHttpInfo (string requester = null, string reviewer = null, string subject = null, string status = null);
        /// <summary>
        /// Obtain the result of a previously approved (or censored) request
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="requestId">UUID of the approval request</param>        
        /// <returns>Task of ApprovableResult</returns>
        System.Threading.Tasks.Task<ApprovableResult> GetResultAsync (string requestId);

        /// <summary>
        /// Obtain the result of a previously approved (or censored) request 
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="requestId">UUID of the approval request</param>        
        /// <returns>Task of ApiResponse (ApprovableResult)</returns>
        System.Threading.Tasks.Task<ApiResponse<ApprovableResult>> GetResultAsyncWithHttpInfo (string requestId);
        
    }
  
}
