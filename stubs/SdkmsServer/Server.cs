// Stand-in for the real key-management service, which cannot be had here. It keeps everything in
// memory and serves the client's wire contract, doing the work itself; the tests and the example
// run against it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;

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
        /// Builds the stand-in with its routes and an empty store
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

            return app;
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
}
