/*
 * Exposes the account operations of the service: create, delete, read one, list all and update.
 * Each operation comes as a plain, WithHttpInfo, async and async WithHttpInfo method. Only the
 * WithHttpInfo forms validate arguments and send the request, through a new ApiClient made from
 * the current Configuration. The other forms return its Data or, for the delete, discard the
 * response. Path ids go in a dictionary keyed by the account-id placeholder, and create and update
 * both take AccountRequest bodies.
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
    public class AccountsApi : IAccountsApi
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AccountsApi"/> class
        /// </summary>
        /// <param name="configuration">An instance of Configuration; null means Configuration.Default</param>
        public AccountsApi(Configuration configuration = null)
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

        public Account CreateAccount (AccountRequest body)
        {
            // Throws the same ApiException as CreateAccountWithHttpInfo when body is null, since
            // the check lives only there.
            return CreateAccountWithHttpInfo(body).Data;
        }

        public ApiResponse<Account> CreateAccountWithHttpInfo (AccountRequest body)
        {
            if (body == null)
                throw new ApiException(400, "Missing required parameter 'body' when calling AccountsApi->CreateAccount");
            // POST to /accounts with no path or query parameters; the reply is decoded as Account,
            // whose AcctId the example later uses to build a DELETE operation path.
            return new ApiClient(Configuration).CallApi<Account>("CreateAccount", Method.POST, "/accounts", null, null, body);
        }

        public async System.Threading.Tasks.Task<Account> CreateAccountAsync (AccountRequest body)
        {
            return (await CreateAccountAsyncWithHttpInfo(body)).Data;
        }

        public async System.Threading.Tasks.Task<ApiResponse<Account>> CreateAccountAsyncWithHttpInfo (AccountRequest body)
        {
            if (body == null)
                throw new ApiException(400, "Missing required parameter 'body' when calling AccountsApi->CreateAccount");
            return await new ApiClient(Configuration).CallApiAsync<Account>("CreateAccount", Method.POST, "/accounts", null, null, body);
        }

        public void DeleteAccount (string accountId)
        {
            // The ApiResponse is discarded; callers that need the status or headers of the delete
            // must call DeleteAccountWithHttpInfo.
            DeleteAccountWithHttpInfo(accountId);
        }

        public ApiResponse<object> DeleteAccountWithHttpInfo (string accountId)
        {
            if (accountId == null)
                throw new ApiException(400, "Missing required parameter 'accountId' when calling AccountsApi->DeleteAccount");
            // CallApi is asked for object, so no model type is bound to the reply of the DELETE.
            return new ApiClient(Configuration).CallApi<object>("DeleteAccount", Method.DELETE, "/accounts/{account-id}", new Dictionary<string, string> { { "account-id", accountId } }, null, null);
        }

        public async System.Threading.Tasks.Task DeleteAccountAsync (string accountId)
        {
            // Awaits the response and drops it, matching the synchronous DeleteAccount.
            await DeleteAccountAsyncWithHttpInfo(accountId);
        }

        public async System.Threading.Tasks.Task<ApiResponse<object>> DeleteAccountAsyncWithHttpInfo (string accountId)
        {
            if (accountId == null)
                throw new ApiException(400, "Missing required parameter 'accountId' when calling AccountsApi->DeleteAccount");
            // Same DELETE as the synchronous form; both must change together if the path changes.
            return await new ApiClient(Configuration).CallApiAsync<object>("DeleteAccount", Method.DELETE, "/accounts/{account-id}", new Dictionary<string, string> { { "account-id", accountId } }, null, null);
        }

        public Account GetAccount (string accountId)
        {
            return GetAccountWithHttpInfo(accountId).Data;
        }

        public ApiResponse<Account> GetAccountWithHttpInfo (string accountId)
        {
            if (accountId == null)
                throw new ApiException(400, "Missing required parameter 'accountId' when calling AccountsApi->GetAccount");
            // GET on the same /accounts/{account-id} path that DeleteAccount and UpdateAccount
            // use, differing only in HTTP method.
            return new ApiClient(Configuration).CallApi<Account>("GetAccount", Method.GET, "/accounts/{account-id}", new Dictionary<string, string> { { "account-id", accountId } }, null, null);
        }

        public async System.Threading.Tasks.Task<Account> GetAccountAsync (string accountId)
        {
            return (await GetAccountAsyncWithHttpInfo(accountId)).Data;
        }

        public async System.Threading.Tasks.Task<ApiResponse<Account>> GetAccountAsyncWithHttpInfo (string accountId)
        {
            if (accountId == null)
                throw new ApiException(400, "Missing required parameter 'accountId' when calling AccountsApi->GetAccount");
            return await new ApiClient(Configuration).CallApiAsync<Account>("GetAccount", Method.GET, "/accounts/{account-id}", new Dictionary<string, string> { { "account-id", accountId } }, null, null);
        }

        public List<Account> GetAccounts ()
        {
            return GetAccountsWithHttpInfo().Data;
        }

        public ApiResponse<List<Account>> GetAccountsWithHttpInfo ()
        {
            // Takes no arguments, so there is nothing to validate and the path, query and body
            // slots are all null; no paging or filter is passed.
            return new ApiClient(Configuration).CallApi<List<Account>>("GetAccounts", Method.GET, "/accounts", null, null, null);
        }

        public async System.Threading.Tasks.Task<List<Account>> GetAccountsAsync ()
        {
            return (await GetAccountsAsyncWithHttpInfo()).Data;
        }

        public async System.Threading.Tasks.Task<ApiResponse<List<Account>>> GetAccountsAsyncWithHttpInfo ()
        {
            // Async twin of GetAccountsWithHttpInfo with the same null slots.
            return await new ApiClient(Configuration).CallApiAsync<List<Account>>("GetAccounts", Method.GET, "/accounts", null, null, null);
        }

        public Account UpdateAccount (string accountId, AccountRequest body)
        {
            return UpdateAccountWithHttpInfo(accountId, body).Data;
        }

        public ApiResponse<Account> UpdateAccountWithHttpInfo (string accountId, AccountRequest body)
        {
            // accountId is checked before body, so a call with both null reports the missing
            // accountId.
            if (accountId == null)
                throw new ApiException(400, "Missing required parameter 'accountId' when calling AccountsApi->UpdateAccount");
            if (body == null)
                throw new ApiException(400, "Missing required parameter 'body' when calling AccountsApi->UpdateAccount");
            // PATCH sends the AccountRequest to the account path; the same request type that
            // creates an account is used here to update one.
            return new ApiClient(Configuration).CallApi<Account>("UpdateAccount", Method.PATCH, "/accounts/{account-id}", new Dictionary<string, string> { { "account-id", accountId } }, null, body);
        }

        public async System.Threading.Tasks.Task<Account> UpdateAccountAsync (string accountId, AccountRequest body)
        {
            return (await UpdateAccountAsyncWithHttpInfo(accountId, body)).Data;
        }

        public async System.Threading.Tasks.Task<ApiResponse<Account>> UpdateAccountAsyncWithHttpInfo (string accountId, AccountRequest body)
        {
            if (accountId == null)
                throw new ApiException(400, "Missing required parameter 'accountId' when calling AccountsApi->UpdateAccount");
            if (body == null)
                throw new ApiException(400, "Missing required parameter 'body' when calling AccountsApi->UpdateAccount");
            // Keeps the argument order and checks of UpdateAccountWithHttpInfo; as an async method
            // it places a failed check in the returned task.
            return await new ApiClient(Configuration).CallApiAsync<Account>("UpdateAccount", Method.PATCH, "/accounts/{account-id}", new Dictionary<string, string> { { "account-id", accountId } }, null, body);
        }
    }
}
