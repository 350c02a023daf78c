/*
 * Each run makes exactly one service call, chosen by the first argument, then exits. Request and
 * audit bodies come from JSON files through Read, a document from a file's raw bytes, and a size
 * check from a file's length. Exit code 0 means success and 2 a usage error. The push client and
 * the connection are shared by every repository and released in finally.
 */
using System;
using System.Configuration;
using System.IO;
using Connect.Service.Repository;
using Connect.Service.Service;
using DataAccessLib.Class;
using DataModel.DataTransferObject.Common;
using DataModel.DataTransferObject.EHR.Lab;
using Library.PushNotification;
using Newtonsoft.Json;

namespace LabOrders
{
    /// <summary>
    /// The start of the lab order service: creates the repositories and the user service over one
    /// connection (connection string "LabOrders"), the hub client and LabService, runs the job named
    /// on the command line and prints its result as JSON. A service error is printed as JSON
    /// (Error, Message, Cause) on the error output, with exit code 1.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Printed on standard error with exit code 2 when the subcommand is unknown or its
        /// argument count doesn't match; KEY reaches the service as one unsplit string.
        /// </summary>
        private const string Usage = @"usage: LabOrders.exe get KEY | add REQUEST.json | modify KEY REQUEST.json
       | delete KEY AUDIT.json | approve KEY AUDIT.json | redo KEY AUDIT.json
       | document KEY FILE | check-size FILE | attachments-allowed
KEY is callingApplication|caseId|externalId.";

        public static int Main(string[] args)
        {
            var db = new DataAccessLibLite(ConfigurationManager.ConnectionStrings["LabOrders"].ConnectionString);
            var push = new SignalRPushNotification();
            var userRepository = new UserRepository(db);
            var service = new LabService(new LabRepository(db), new EHRRepository(db), new PatientRepository(db), userRepository,
                new CommonRepository(db), new UserService(userRepository), push);
            try
            {
                object result;
                // With no arguments the switch tests "", which no case matches, so it falls to the
                // usage message. Each when clause fixes the count: "modify K r.json" has Length 3.
                switch (args.Length > 0 ? args[0] : "")
                {
                    case "get" when args.Length == 2: result = service.GetLabOrderByExternalKey(args[1]); break;
                    case "add" when args.Length == 2: result = service.AddLabOrder(Read<LabOrderRequest>(args[1])); break;
                    case "modify" when args.Length == 3: result = service.ModifyLabOrder(args[1], Read<LabOrderRequest>(args[2])); break;
                    // Calls without a result return 0 at once and print nothing.
                    case "delete" when args.Length == 3: service.DeleteLabOrder(args[1], Read<ApiAudit>(args[2])); return 0;
                    case "approve" when args.Length == 3: service.ApproveLabOrder(args[1], Read<ApiAudit>(args[2])); return 0;
                    case "redo" when args.Length == 3: service.RedoLabOrder(args[1], Read<ApiAudit>(args[2])); return 0;
                    case "document" when args.Length == 3: service.AddLabOrderDocument(args[1], File.ReadAllBytes(args[2])); return 0;
                    // Only the file's length in bytes is passed; its contents are never read.
                    case "check-size" when args.Length == 2: result = service.VerifyAttachmentLendth(new FileInfo(args[1]).Length); break;
                    case "attachments-allowed" when args.Length == 1: result = service.VerifyAttachmentsAllowed(); break;
                    default: Console.Error.WriteLine(Usage); return 2;
                }
                Console.WriteLine(JsonConvert.SerializeObject(result, Formatting.Indented));
                return 0;
            }
            catch (Exception ex)
            {
                // Cause is null when the exception has no inner exception.
                Console.Error.WriteLine(JsonConvert.SerializeObject(new { Error = ex.GetType().Name, ex.Message, Cause = ex.InnerException?.Message }, Formatting.Indented));
                return 1;
            }
            finally
            {
                // Runs on every path out of try, including the usage exit and the early returns.
                push.Dispose();
                db.Close();
            }
        }

        /// <summary>
        /// A missing file or malformed JSON throws here, and Main's catch reports it with exit code
        /// 1.
        /// </summary>
        private static T Read<T>(string path)
        {
            return JsonConvert.DeserializeObject<T>(File.ReadAllText(path));
        }
    }
}
