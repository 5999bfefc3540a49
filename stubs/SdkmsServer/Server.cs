// Stand-in for the real key-management service, which cannot be had here. It keeps everything in
// memory and serves the client's wire contract, doing the work itself; the tests and the example
// run against it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.Json;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;

namespace SdkmsServer
{
    /// <summary>
    /// The stand-in server's start and routes
    /// </summary>
    public static class Server
    {
        /// <summary>
        /// Runs the stand-in, on http://localhost:5000 unless --urls gives another address
        /// </summary>
        public static void Main(string[] args)
        {
            Create(args).Run();
        }

        /// <summary>
        /// Builds the stand-in with its routes, an empty store and the keys of keys.json
        /// </summary>
        /// <param name="args">Command-line arguments, such as --urls</param>
        /// <returns>The application, not yet started</returns>
        public static WebApplication Create(string[] args)
        {
            var builder = WebApplication.CreateBuilder(args);
            builder.Services.ConfigureHttpJsonOptions(options =>
            {
                options.SerializerOptions.PropertyNamingPolicy = JsonNamingPolicy.SnakeCaseLower;
                options.SerializerOptions.DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull;
            });
            var app = builder.Build();
            var gate = new object();

            var accounts = new Dictionary<string, Account>();
            app.MapPost("/accounts", (Account body) =>
            {
                lock (gate)
                {
                    body.AcctId = Guid.NewGuid().ToString();
                    accounts[body.AcctId] = body;
                    return Results.Json(body, statusCode: 201);
                }
            });
            app.MapGet("/accounts", () =>
            {
                lock (gate)
                    return Results.Ok(accounts.Values.ToList());
            });
            app.MapGet("/accounts/{id}", (string id) =>
            {
                lock (gate)
                    return accounts.TryGetValue(id, out var account) ? Results.Ok(account) : NotFound("account", id);
            });
            app.MapPatch("/accounts/{id}", (string id, Account body) =>
            {
                lock (gate)
                {
                    if (!accounts.TryGetValue(id, out var account))
                        return NotFound("account", id);
                    account.Name = body.Name ?? account.Name;
                    account.Description = body.Description ?? account.Description;
                    return Results.Ok(account);
                }
            });
            app.MapDelete("/accounts/{id}", (string id) =>
            {
                lock (gate)
                    return accounts.Remove(id) ? Results.NoContent() : NotFound("account", id);
            });

            var apps = new Dictionary<string, App>();
            long clock = 0;
            app.MapPost("/apps", (App body) =>
            {
                lock (gate)
                {
                    body.AppId = Guid.NewGuid().ToString();
                    body.Secret = NewSecret();
                    body.Created = body.Modified = ++clock;
                    apps[body.AppId] = body;
                    return Results.Json(body, statusCode: 201);
                }
            });
            app.MapGet("/apps", (string group_id, string sort, string start, int? limit, int? offset) =>
            {
                var order = (sort ?? "CREATED").ToUpperInvariant().Split(':');
                Func<App, object> key = order[0] switch
                {
                    "ID" => a => a.AppId,
                    "NAME" => a => a.Name,
                    "CREATED" => a => a.Created,
                    "MODIFIED_AT" => a => a.Modified,
                    _ => null
                };
                if (key == null || order.Length > 2 || order.Length == 2 && order[1] != "ASC" && order[1] != "DESC")
                    return Error(400, "Unknown sort " + sort);
                lock (gate)
                {
                    var list = apps.Values.Where(a => group_id == null || a.Groups != null && a.Groups.Contains(group_id));
                    list = order.Length == 2 && order[1] == "DESC" ? list.OrderByDescending(key) : list.OrderBy(key);
                    if (start != null)
                        list = list.SkipWhile(a => a.AppId != start);
                    list = list.Skip(offset ?? 0);
                    return Results.Ok((limit == null ? list : list.Take(limit.Value)).ToList());
                }
            });
            app.MapGet("/apps/{id}", (string id) =>
            {
                lock (gate)
                    return apps.TryGetValue(id, out var found) ? Results.Ok(found) : NotFound("app", id);
            });
            app.MapPatch("/apps/{id}", (string id, App body) =>
            {
                lock (gate)
                {
                    if (!apps.TryGetValue(id, out var found))
                        return NotFound("app", id);
                    found.Name = body.Name ?? found.Name;
                    found.Description = body.Description ?? found.Description;
                    found.Groups = body.Groups ?? found.Groups;
                    found.Modified = ++clock;
                    return Results.Ok(found);
                }
            });
            app.MapDelete("/apps/{id}", (string id) =>
            {
                lock (gate)
                    return apps.Remove(id) ? Results.NoContent() : NotFound("app", id);
            });
            app.MapGet("/apps/{id}/credential", (string id) =>
            {
                lock (gate)
                    return apps.TryGetValue(id, out var found) ? Results.Ok(new { app_id = id, credential = found.Secret }) : NotFound("app", id);
            });
            app.MapPost("/apps/{id}/reset_secret", (string id) =>
            {
                lock (gate)
                {
                    if (!apps.TryGetValue(id, out var found))
                        return NotFound("app", id);
                    found.Secret = NewSecret();
                    found.Modified = ++clock;
                    return Results.Ok(found);
                }
            });
            // The principal: the app whose current secret the request carries as its Bearer token.
            Func<HttpRequest, string> principal = request =>
            {
                var token = request.Headers.Authorization.ToString();
                lock (gate)
                    return apps.Values.FirstOrDefault(a => token == "Bearer " + a.Secret)?.AppId;
            };

            var requests = new Dictionary<string, ApprovalRequest>();
            app.MapPost("/approval_requests", (ApprovalRequest body, HttpRequest request) =>
            {
                var segments = (body.Operation ?? "").Split('/', StringSplitOptions.RemoveEmptyEntries);
                body.RequestId = Guid.NewGuid().ToString();
                body.Requester = principal(request);
                body.Subject = segments.Length > 1 ? segments[1] : null;
                body.Reviewers = new List<string>();
                body.Status = "PENDING";
                lock (gate)
                    requests[body.RequestId] = body;
                return Results.Json(body, statusCode: 201);
            });
            app.MapGet("/approval_requests", (string requester, string reviewer, string subject, string status) =>
            {
                lock (gate)
                    return Results.Ok(requests.Values.Where(r => (requester == null || r.Requester == requester) && (reviewer == null || r.Reviewers.Contains(reviewer))
                        && (subject == null || r.Subject == subject) && (status == null || r.Status == status)).ToList());
            });
            app.MapGet("/approval_requests/{id}", (string id) =>
            {
                lock (gate)
                    return requests.TryGetValue(id, out var found) ? Results.Ok(found) : NotFound("approval request", id);
            });
            app.MapDelete("/approval_requests/{id}", (string id) =>
            {
                lock (gate)
                    return requests.Remove(id) ? Results.NoContent() : NotFound("approval request", id);
            });
            // Approve and deny take a pending request only, and add the caller to its reviewers.
            Func<string, HttpRequest, (ApprovalRequest, IResult)> review = (id, request) =>
            {
                lock (gate)
                {
                    if (!requests.TryGetValue(id, out var found))
                        return (null, NotFound("approval request", id));
                    if (found.Status != "PENDING")
                        return (null, Error(409, "Approval request " + id + " is " + found.Status));
                    var reviewer = principal(request);
                    if (reviewer != null)
                        found.Reviewers.Add(reviewer);
                    return (found, null);
                }
            };
            app.MapPost("/approval_requests/{id}/approve", async (string id, HttpRequest request) =>
            {
                var (found, refusal) = review(id, request);
                if (found == null)
                    return refusal;
                using var client = new HttpClient();
                var message = new HttpRequestMessage(new HttpMethod(found.Method), request.Scheme + "://" + request.Host + found.Operation);
                if (found.Body != null)
                    message.Content = new StringContent(found.Body.Value.GetRawText(), Encoding.UTF8, "application/json");
                var answer = await client.SendAsync(message);
                var content = await answer.Content.ReadAsStringAsync();
                lock (gate)
                {
                    found.Result = new ApprovableResult { Status = (int) answer.StatusCode, Body = content.Length == 0 ? null : JsonDocument.Parse(content).RootElement };
                    found.Status = "APPROVED";
                }
                return Results.NoContent();
            });
            app.MapPost("/approval_requests/{id}/deny", (string id, HttpRequest request) =>
            {
                var (found, refusal) = review(id, request);
                if (found == null)
                    return refusal;
                lock (gate)
                {
                    found.Result = new ApprovableResult { Status = 403 };
                    found.Status = "DENIED";
                }
                return Results.NoContent();
            });
            app.MapGet("/approval_requests/{id}/result", (string id) =>
            {
                lock (gate)
                {
                    if (!requests.TryGetValue(id, out var found))
                        return NotFound("approval request", id);
                    return found.Result == null ? Error(409, "Approval request " + id + " is " + found.Status) : Results.Ok(found.Result);
                }
            });

            var json = app.Services.GetRequiredService<IOptions<JsonOptions>>().Value.SerializerOptions;
            var keys = JsonSerializer.Deserialize<List<Key>>(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "keys.json")), json).ToDictionary(k => k.Kid);
            // The AWS key states: each route moves a key from one of the given states to the next.
            void MapKeyRoute(string action, string[] from, string to, Action<Key, ScheduleDeletionRequest> change)
            {
                app.MapPost("/keys/{id}/" + action, async (string id, HttpRequest request) =>
                {
                    var body = request.HasJsonContentType() ? await request.ReadFromJsonAsync<ScheduleDeletionRequest>() : null;
                    lock (gate)
                    {
                        if (!keys.TryGetValue(id, out var key))
                            return NotFound("key", id);
                        if (!from.Contains(key.State))
                            return Error(409, "Key " + id + " is " + key.State);
                        key.State = to;
                        change(key, body);
                        return Results.Ok(key);
                    }
                });
            }
            MapKeyRoute("schedule_deletion", new[] { "Enabled", "Disabled", "PendingImport" }, "PendingDeletion",
                (key, body) => key.DeletionDate = DateOnly.FromDateTime(DateTime.UtcNow).AddDays(body?.PendingWindowInDays ?? 30));
            MapKeyRoute("cancel_deletion", new[] { "PendingDeletion" }, "Disabled", (key, body) => key.DeletionDate = null);
            MapKeyRoute("delete_key_material", new[] { "Enabled", "Disabled" }, "PendingImport", (key, body) => { });
            MapKeyRoute("restore", new[] { "PendingImport" }, "Enabled", (key, body) => { });

            return app;
        }

        private static string NewSecret()
        {
            return Convert.ToBase64String(RandomNumberGenerator.GetBytes(24));
        }

        private static IResult NotFound(string kind, string id)
        {
            return Error(404, "No " + kind + " " + id);
        }

        private static IResult Error(int status, string message)
        {
            return Results.Json(new { message }, statusCode: status);
        }
    }

    /// <summary>
    /// An account, also read as the body that creates or updates one
    /// </summary>
    public class Account
    {
        public string AcctId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }

    /// <summary>
    /// An app, also read as the body that creates or updates one
    /// </summary>
    public class App
    {
        public string AppId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public List<string> Groups { get; set; }
        [JsonIgnore] public string Secret { get; set; }
        [JsonIgnore] public long Created { get; set; }
        [JsonIgnore] public long Modified { get; set; }
    }

    /// <summary>
    /// An approval request, also read as the body that creates one
    /// </summary>
    public class ApprovalRequest
    {
        public string RequestId { get; set; }
        public string Requester { get; set; }
        public string Subject { get; set; }
        public List<string> Reviewers { get; set; }
        public string Method { get; set; }
        public string Operation { get; set; }
        public JsonElement? Body { get; set; }
        public string Description { get; set; }
        public string Status { get; set; }
        [JsonIgnore] public ApprovableResult Result { get; set; }
    }

    /// <summary>
    /// The answer kept for an approved or denied request
    /// </summary>
    public class ApprovableResult
    {
        public int Status { get; set; }
        public JsonElement? Body { get; set; }
    }

    /// <summary>
    /// A key held in AWS
    /// </summary>
    public class Key
    {
        public string Kid { get; set; }
        public string Name { get; set; }
        public string State { get; set; }
        public DateOnly? DeletionDate { get; set; }
    }

    /// <summary>
    /// The body of schedule_deletion
    /// </summary>
    public class ScheduleDeletionRequest
    {
        public int? PendingWindowInDays { get; set; }
    }
}
