using System;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;
using static TestSupport.TestDb;

namespace LabOrders.Tests
{
    /// <summary>
    /// Each job of the lab order service through its start, LabOrders.exe, on its own patient and
    /// case.
    /// </summary>
    public class LabOrdersTests : IClassFixture<LabOrdersFixture>
    {
        private readonly LabOrdersFixture _lab;
        private readonly int _patient;
        private readonly string _case = "C" + new Random().Next(10000000, 99999999);
        private readonly string _key;

        public LabOrdersTests(LabOrdersFixture lab)
        {
            _lab = lab;
            _patient = lab.AddPatient();
            _key = $"{lab.App}|{_case}|X1";
        }

        // Writes a request for this test's patient and case; gives its path.
        private string Request(int status = 1, int labOut = 1, string description = "Crown 14", int patient = 0)
        {
            string path = Path.Combine(_lab.Folder, Guid.NewGuid().ToString("N") + ".json");
            File.WriteAllText(path, $@"{{ ""ApiAudit"": {{ ""CallingApplication"": ""{_lab.App}"" }},
                ""LabOrder"": {{ ""PatientId"": {(patient == 0 ? _patient : patient)}, ""ProviderId"": {_lab.Provider}, ""ApprovalUserId"": {_lab.Approver},
                ""CaseId"": ""{_case}"", ""ExternalId"": ""X1"", ""Status"": {status}, ""LabOut"": {labOut}, ""Description"": ""{description}"",
                ""ProcedureDescription"": ""Crown"", ""DateOut"": ""2024-05-02"" }} }}");
            return path;
        }

        private string Audit(int user)
        {
            string path = Path.Combine(_lab.Folder, Guid.NewGuid().ToString("N") + ".json");
            File.WriteAllText(path, $@"{{ ""CallingApplication"": ""{_lab.App}"", ""UserId"": {user} }}");
            return path;
        }

        private int Add(int status = 1)
        {
            var run = _lab.Run("add", Request(status));
            Assert.True(run.Exit == 0, run.Error);
            return (int)JObject.Parse(run.Output)["Id"];
        }

        private static string Notes(int order) =>
            string.Join("|", Query("SELECT \"Text\" FROM NOTES2 WHERE \"OtherId\" = :p0 ORDER BY \"Auto\"", order).Rows.Cast<System.Data.DataRow>().Select(r => r[0]));

        [Fact]
        public void AddSavesTheOrderMovesTheWaitingTreatmentsNotesItAndNotifiesTheHub()
        {
            Query("INSERT INTO LABTTRX (\"Patient\", \"OrigRecNo\", \"PtCaseId\") VALUES (:p0, 7001, 0)", _patient);
            Query("INSERT INTO LABTTRX (\"Patient\", \"OrigRecNo\", \"PtCaseId\") VALUES (:p0, 7002, 88)", _patient);

            var run = _lab.Run("add", Request());

            Assert.True(run.Exit == 0, run.Error);
            var order = JObject.Parse(run.Output);
            int id = (int)order["Id"];
            Assert.Equal(_case, (string)order["CaseId"]);
            Assert.Equal(_lab.LabUser.ToString(), Query("SELECT \"User\" FROM LABORDER WHERE \"LabOrder\" = :p0 AND \"Patient\" = :p1", id, _patient).Rows[0][0].ToString());
            Assert.Equal($"{_lab.App} X1 Crown", string.Join(" ", Query("SELECT * FROM LABOEXT WHERE \"LabOrder\" = :p0", id).Rows[0].ItemArray.Skip(1).Take(3)));
            Assert.Equal("7001,7002", string.Join(",", Query("SELECT \"OrigRecNo\" FROM LABOTRX WHERE \"LabOrder\" = :p0 ORDER BY 1", id).Rows.Cast<System.Data.DataRow>().Select(r => r[0])));
            Assert.Empty(Query("SELECT 1 FROM LABTTRX WHERE \"Patient\" = :p0", _patient).Rows);
            Assert.Single(Query("SELECT 1 FROM PTCASEJT WHERE \"PtCase\" = 88 AND \"Type\" = 7 AND \"Id\" = :p0", id).Rows);
            Assert.Equal($"Crown: Order {id}, Item 1: eLab is In-Progress", Notes(id));
            Assert.Single(Query("SELECT 1 FROM CUSTEVNT WHERE \"EventType\" = 1 AND \"Key1\" = :p0 AND \"Key2\" = 1", id).Rows);
            var notification = File.ReadAllLines(_lab.HubRecord).Select(JObject.Parse)
                .Single(n => (string)n["Arguments"][0]["Identifiers"][0] == $"{_patient}<+>ReloadLabs");
            Assert.Equal("Notify", (string)notification["Method"]);
            Assert.Equal("ReloadLabs", (string)notification["Arguments"][0]["Data"]);
        }

        [Fact]
        public void GetGivesTheOrdersOfTheKey()
        {
            int id = Add();

            var run = _lab.Run("get", $"{_lab.App}|{_case}|");

            Assert.True(run.Exit == 0, run.Error);
            var order = (JObject)JArray.Parse(run.Output).Single();
            Assert.Equal(id, (int)order["Id"]);
            Assert.Equal(_lab.Provider, (int)order["ProviderId"]);
            Assert.Equal("Crown 14", (string)order["Description"]);
        }

        [Fact]
        public void ModifyWritesTheCurrentItemAndItsEvent()
        {
            int id = Add();
            Assert.Equal(0, _lab.Run("redo", _key, Audit(0)).Exit);

            var run = _lab.Run("modify", _key, Request(labOut: 1, description: "Crown 14, shade A2"));

            Assert.True(run.Exit == 0, run.Error);
            Assert.Equal(2, (int)JObject.Parse(run.Output)["CurrentItem"]);
            Assert.Equal("Crown 14|Crown 14, shade A2", string.Join("|", Query("SELECT \"Text\" FROM LABITEM WHERE \"LabOrder\" = :p0 ORDER BY \"Item\"", id).Rows.Cast<System.Data.DataRow>().Select(r => r[0])));
            Assert.Single(Query("SELECT 1 FROM CUSTEVNT WHERE \"EventType\" = 1 AND \"Key1\" = :p0 AND \"Key2\" = 2", id).Rows);
        }

        [Fact]
        public void ApproveOfACompletedOrderStampsTheItemAndClosesItsApprovalRequest()
        {
            int id = Add(status: 2);
            int request = Convert.ToInt32(Query("INSERT INTO CAPREQ (\"ReqType\", \"Patient\", \"State\") VALUES (0, :p0, 0) RETURNING \"CApReq\"", _patient).Rows[0][0]);
            Query("INSERT INTO CAPREQIT (\"CApReq\", \"Type\", \"Id\", \"Status\") VALUES (:p0, 12, :p1, 0)", request, id);
            int approver = Convert.ToInt32(Query("INSERT INTO USERS (\"Logon\", \"Deleted\", \"Locked\") VALUES (:p0, 0, 0) RETURNING \"User\"", "B" + _case).Rows[0][0]);

            var run = _lab.Run("approve", _key, Audit(approver));

            Assert.True(run.Exit == 0, run.Error);
            Assert.Equal(approver.ToString(), Query("SELECT \"ApprovalUser\" FROM LABITEM WHERE \"LabOrder\" = :p0 AND \"Item\" = 1", id).Rows[0][0].ToString());
            Assert.Equal("1", Query("SELECT \"Status\" FROM CAPREQIT WHERE \"CApReq\" = :p0", request).Rows[0][0].ToString());
            Assert.Equal("2", Query("SELECT \"State\" FROM CAPREQ WHERE \"CApReq\" = :p0", request).Rows[0][0].ToString());
            Assert.EndsWith("eLab is Completed", Notes(id));
        }

        [Fact]
        public void RedoAddsANewCurrentItemAndMarksTheOldOneDeleted()
        {
            int id = Add();

            var run = _lab.Run("redo", _key, Audit(0));

            Assert.True(run.Exit == 0, run.Error);
            var items = Query("SELECT \"Item\", \"Deleted\", \"Redo\", \"RedoItem\" FROM LABITEM WHERE \"LabOrder\" = :p0 ORDER BY \"Item\"", id);
            Assert.Equal("1 1 0 0|2 0 1 1", string.Join("|", items.Rows.Cast<System.Data.DataRow>().Select(r => string.Join(" ", r.ItemArray))));
            Assert.Equal("2 2", string.Join(" ", Query("SELECT \"CurrentItem\", \"LabOut\" FROM LABORDER WHERE \"LabOrder\" = :p0", id).Rows[0].ItemArray));
            Assert.EndsWith($"Order {id}, Item 2: eLab needs to be Redone", Notes(id));
        }

        [Fact]
        public void DocumentIsFiledForThePatientOnTheLabAttachmentTab()
        {
            Add();
            string file = Path.Combine(_lab.Folder, "case.pdf");
            File.WriteAllBytes(file, Enumerable.Range(0, 3000).Select(i => (byte)i).ToArray());

            var run = _lab.Run("document", _key, file);

            Assert.True(run.Exit == 0, run.Error);
            var details = Query("SELECT D.\"AtTab\", D.\"Description\", C.CONTENT FROM PTLDETAILS D JOIN PTLCONTENT C ON C.\"PtLetter\" = D.\"PtLetter\" WHERE D.\"Patient\" = :p0", _patient).Rows.Cast<System.Data.DataRow>().Single();
            Assert.Equal("4", details[0].ToString());
            Assert.Equal($"Lab Case Document ({_case})", details[1]);
            Assert.Equal(File.ReadAllBytes(file), (byte[])details[2]);
        }

        [Fact]
        public void CheckSizeAllowsUpToTheOptionsMegabytes()
        {
            string file = Path.Combine(_lab.Folder, "size.pdf");
            File.WriteAllBytes(file, new byte[5000000]);
            Assert.Equal("true", _lab.Run("check-size", file).Output.Trim());

            File.WriteAllBytes(file, new byte[5000001]);
            Assert.Equal("false", _lab.Run("check-size", file).Output.Trim());
        }

        [Fact]
        public void AttachmentsAreAllowedWhenTheLabTypeIsStored()
        {
            Assert.Equal("true", _lab.Run("attachments-allowed").Output.Trim());
        }

        [Fact]
        public void DeleteMarksTheOrderDeletedAndFreesItsKeyForANewOrder()
        {
            int id = Add();

            var run = _lab.Run("delete", _key, Audit(0));

            Assert.True(run.Exit == 0, run.Error);
            Assert.Equal("1", Query("SELECT \"Deleted\" FROM LABORDER WHERE \"LabOrder\" = :p0", id).Rows[0][0].ToString());
            int again = Add();
            Assert.NotEqual(id, again);
            run = _lab.Run("modify", _key, Request(description: "Crown 15"));
            Assert.True(run.Exit == 0, run.Error);
            Assert.Equal($"{id} Crown 14|{again} Crown 15", string.Join("|", Query("SELECT \"LabOrder\", \"Text\" FROM LABITEM WHERE \"LabOrder\" IN (:p0, :p1) ORDER BY 1", id, again)
                .Rows.Cast<System.Data.DataRow>().Select(r => string.Join(" ", r.ItemArray))));
        }

        [Fact]
        public void ADuplicateKeyIsRefused()
        {
            Add();

            var run = _lab.Run("add", Request());

            Assert.Equal(1, run.Exit);
            Assert.Equal("DuplicateException", (string)JObject.Parse(run.Error)["Error"]);
            Assert.Equal($"A lab order with case id {_case} and external id X1 exists already.", (string)JObject.Parse(run.Error)["Message"]);
        }

        [Fact]
        public void AnUnknownPatientIsNotFound()
        {
            var run = _lab.Run("add", Request(patient: _patient + 100000));

            Assert.Equal(1, run.Exit);
            Assert.Equal("NotFoundException", (string)JObject.Parse(run.Error)["Error"]);
            Assert.Equal("The patient was not found.", (string)JObject.Parse(run.Error)["Message"]);
            Assert.Empty(Query("SELECT 1 FROM LABORDER O JOIN LABOEXT E ON E.\"LabOrder\" = O.\"LabOrder\" WHERE O.\"CaseNo\" = :p0", _case).Rows);
        }
    }
}
