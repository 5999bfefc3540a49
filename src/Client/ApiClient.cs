using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Newtonsoft.Json;
using RestSharp;

namespace Obvotor.SDKMS.Client
{
    /// <summary>
    /// Sends the API calls over RestSharp and reads their answers
    /// </summary>
    public class ApiClient
    {
        private readonly Configuration configuration;

        /// <summary>
        /// Initializes a new instance of the <see cref="ApiClient" /> class.
        /// </summary>
        /// <param name="configuration">The configuration; null means Configuration.Default.</param>
        public ApiClient(Configuration configuration = null)
        {
            this.configuration = configuration ?? Configuration.Default;
        }

        /// <summary>
        /// Makes the HTTP request and reads its answer
        /// </summary>
        /// <typeparam name="T">Type of the data</typeparam>
        /// <param name="operation">Name of the operation, used in error messages</param>
        /// <param name="method">HTTP method</param>
        /// <param name="path">Path with {name} placeholders</param>
        /// <param name="pathParams">Values of the placeholders</param>
        /// <param name="queryParams">Query values; nulls are left out</param>
        /// <param name="body">Request body, or null for none</param>
        /// <returns>ApiResponse of T</returns>
        public ApiResponse<T> CallApi<T>(string operation, Method method, string path, IDictionary<string, string> pathParams, IDictionary<string, object> queryParams, object body)
        {
            return Read<T>(operation, new RestClient(configuration.BasePath).Execute(PrepareRequest(method, path, pathParams, queryParams, body)));
        }

        /// <summary>
        /// Makes the HTTP request asynchronously and reads its answer
        /// </summary>
        /// <typeparam name="T">Type of the data</typeparam>
        /// <param name="operation">Name of the operation, used in error messages</param>
        /// <param name="method">HTTP method</param>
        /// <param name="path">Path with {name} placeholders</param>
        /// <param name="pathParams">Values of the placeholders</param>
        /// <param name="queryParams">Query values; nulls are left out</param>
        /// <param name="body">Request body, or null for none</param>
        /// <returns>Task of ApiResponse of T</returns>
        public async Task<ApiResponse<T>> CallApiAsync<T>(string operation, Method method, string path, IDictionary<string, string> pathParams, IDictionary<string, object> queryParams, object body)
        {
            return Read<T>(operation, await new RestClient(configuration.BasePath).ExecuteAsync(PrepareRequest(method, path, pathParams, queryParams, body)));
        }

        private RestRequest PrepareRequest(Method method, string path, IDictionary<string, string> pathParams, IDictionary<string, object> queryParams, object body)
        {
            var request = new RestRequest(path, method);
            if (pathParams != null)
                foreach (var param in pathParams)
                    request.AddUrlSegment(param.Key, param.Value);
            if (queryParams != null)
                foreach (var param in queryParams)
                    if (param.Value != null)
                        request.AddQueryParameter(param.Key, param.Value.ToString());
            if (!String.IsNullOrEmpty(configuration.AccessToken))
                request.AddHeader("Authorization", "Bearer " + configuration.AccessToken);
            if (body != null)
                request.AddParameter("application/json", JsonConvert.SerializeObject(body), ParameterType.RequestBody);
            return request;
        }

        private static ApiResponse<T> Read<T>(string operation, IRestResponse response)
        {
            int status = (int) response.StatusCode;
            if (status == 0 || status >= 400)
                throw new ApiException(status, "Error calling " + operation + ": " + (String.IsNullOrEmpty(response.Content) ? response.ErrorMessage : response.Content), response.Content);

            var headers = new Dictionary<string, string>();
            foreach (var header in response.Headers)
                headers[header.Name] = Convert.ToString(header.Value);
            var data = String.IsNullOrEmpty(response.Content) ? default(T) : JsonConvert.DeserializeObject<T>(response.Content);
            return new ApiResponse<T>(status, headers, data);
        }
    }
}
