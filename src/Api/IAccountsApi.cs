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
    public interface IAccountsApi : IApiAccessor
    {
        /// <summary>
        /// Create account
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Account object with details of account</param>
        /// <returns>Account</returns>
        Account CreateAccount (AccountRequest body);

        /// <summary>
        /// Create account 
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Account object with details of account</param>
        /// <returns>ApiResponse of Account</returns>
        ApiResponse< Account > CreateAccountWithHttpInfo (AccountRequest body);
        /// <summary>
        /// Delete account
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="accountId">UUID of the account</param>        
        void DeleteAccount (string accountId);

        /// <summary>
        /// Delete account 
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="accountId">UUID of the account</param>        
        /// <returns>ApiResponse of Object(void)</returns>
        ApiResponse<object> DeleteAccountWithHttpInfo (string accountId);
        /// <summary>
        /// Get account
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="accountId">UUID of the account</param>        
        /// <returns>Account</returns>
        Account GetAccount (string accountId);

        /// <summary>
        /// Get account 
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="accountId">UUID of the account</param>        
        /// <returns>ApiResponse of Account</returns>
        ApiResponse< Account > GetAccountWithHttpInfo (string accountId);
        /// <summary>
        /// List accounts
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>        
        /// <returns>List<Account></returns>
        List<Account> GetAccounts ();

        /// <summary>
        /// List accounts 
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>        
        /// <returns>ApiResponse of List<Account></returns>
        ApiResponse< List<Account> > GetAccountsWithHttpInfo ();
        /// <summary>
        /// Update  account
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="accountId">UUID of the account</param>
        /// <param name="body">Account object with details of account</param>
        /// <returns>Account</returns>
        Account UpdateAccount (string accountId, AccountRequest body);

        /// <summary>
        /// Update  account 
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="accountId">UUID of the account</param>
        /// <param name="body">Account object with details of account</param>
        /// <returns>ApiResponse of Account</returns>
        ApiResponse< Account > UpdateAccountWithHttpInfo (string accountId, AccountRequest body);
        /// <summary>
        /// Create account
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Account object with details of account</param>
        /// <returns>Task of Account</returns>
        System.Threading.Tasks.Task<Account> CreateAccountAsync (AccountRequest body);

        /// <summary>
        /// Create account 
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Account object with details of account</param>
        /// <returns>Task of ApiResponse (Account)</returns>
        System.Threading.Tasks.Task<ApiResponse<Account>> CreateAccountAsyncWithHttpInfo (AccountRequest body);
        /// <summary>
        /// Delete account
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="accountId">UUID of the account</param>        
        /// <returns>Task of void</returns>
        System.Threading.Tasks.Task DeleteAccountAsync (string accountId);

        /// <summary>
        /// Delete account 
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="accountId">UUID of the account</param>        
        /// <returns>Task of ApiResponse</returns>
        System.Threading.Tasks.Task<ApiResponse<object>> DeleteAccountAsyncWithHttpInfo (string accountId);
        /// <summary>
        /// Get account
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="accountId">UUID of the account</param>        
        /// <returns>Task of Account</returns>
        System.Threading.Tasks.Task<Account> GetAccountAsync (string accountId);

        /// <summary>
        /// Get account 
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="accountId">UUID of the account</param>        
        /// <returns>Task of ApiResponse (Account)</returns>
        System.Threading.Tasks.Task<ApiResponse<Account>> GetAccountAsyncWithHttpInfo (string accountId);
        /// <summary>
        /// List accounts
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>        
        /// <returns>Task of List<Account></returns>
        System.Threading.Tasks.Task<List<Account>> GetAccountsAsync ();

        /// <summary>
        /// List accounts 
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>        
        /// <returns>Task of ApiResponse (List<Account>)</returns>
        System.Threading.Tasks.Task<ApiResponse<List<Account>>> GetAccountsAsyncWithHttpInfo ();
        /// <summary>
        /// Update  account
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="accountId">UUID of the account</param>
        /// <param name="body">Account object with details of account</param>
        /// <returns>Task of Account</returns>
        System.Threading.Tasks.Task<Account> UpdateAccountAsync (string accountId, AccountRequest body);

        /// <summary>
        /// Update  account 
        /// </summary>
        /// <exception cref="Obvotor.SDKMS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="accountId">UUID of the account</param>
        /// <param name="body">Account object with details of account</param>
        /// <returns>Task of ApiResponse (Account)</returns>
        System.Threading.Tasks.Task<ApiResponse<Account>> UpdateAccountAsyncWithHttpInfo (string accountId, AccountRequest body);
        
    }
  
}
