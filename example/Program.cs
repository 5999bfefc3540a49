/*
 * Makes one pass through the service using a single shared Configuration. It creates an account
 * and an app, reads the app's credential, and switches the configuration to that credential. It
 * then files and approves a request to delete the account. Last, it schedules and cancels deletion
 * of the key named by the first argument. Since every API object here holds that same
 * Configuration, the token change also reaches the account and app objects made earlier.
 */
using System;
using System.Collections.Generic;
using Obvotor.SDKMS.Api;
using Obvotor.SDKMS.Client;
using Obvotor.SDKMS.Model;

namespace Obvotor.SDKMS.Example
{
    /// <summary>
    /// Runs the jobs once against the service: dotnet run --project example -- KEY_ID [BASE_ADDRESS]
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            var configuration = new Configuration();
            // The optional second argument replaces the base address; without it Configuration
            // keeps its own default.
            if (args.Length > 1)
                configuration.BasePath = args[1];

            var account = new AccountsApi(configuration).CreateAccount(new AccountRequest(Name: "example", Description: "made by the example"));
            Console.Write(account);
            var apps = new AppsApi(configuration);
            var app = apps.CreateApp(new AppRequest(Name: "example", Groups: new List<string> { "example-group" }));
            Console.Write(app);
            var credential = apps.GetCredential(app.AppId);
            Console.Write(credential);

            // The app's credential is its API key: the calls below act as that app.
            configuration.AccessToken = credential.Credential;
            var approvals = new ApprovalRequestsApi(configuration);
            // The operation names the account made above, so for an account id abc it reads
            // /accounts/abc.
            var request = approvals.CreateApprovalRequest(new ApprovalRequestRequest(Method: "DELETE", Operation: "/accounts/" + account.AcctId, Description: "delete the example account"));
            Console.Write(request);
            approvals.Approve(request.RequestId);
            Console.Write(approvals.GetResult(request.RequestId));

            var keys = new AWSApi(configuration);
            Console.Write(keys.ScheduleDeletion(args[0], new ScheduleDeletionRequest(PendingWindowInDays: 7)));
            Console.Write(keys.CancelDeletion(args[0]));
        }
    }
}
