using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

namespace ITSSubmitter.Tests
{
	/// <summary>
	/// Runs ITSSubmitter.exe (Program.Main) in a folder of its own, with the INI file beside it and
	/// its .config pointing at the service stand-in started on a free loopback port.
	/// </summary>
	public class ProgramTests : IDisposable
	{
		readonly string root = Path.Combine(Path.GetTempPath(), "its-" + Guid.NewGuid().ToString("N"));
		readonly string app, store;
		readonly Process service;
		readonly StringBuilder serviceOutput = new StringBuilder();

		public ProgramTests()
		{
			string bin = Path.GetDirectoryName(typeof(ProgramTests).Assembly.Location);
			app = Directory.CreateDirectory(Path.Combine(root, "app")).FullName;
			store = Directory.CreateDirectory(Path.Combine(root, "store")).FullName;
			foreach (string f in Directory.GetFiles(bin, "*.dll").Concat(new[] { Path.Combine(bin, "ITSSubmitter.exe") }))
				File.Copy(f, Path.Combine(app, Path.GetFileName(f)));
			File.WriteAllText(Path.Combine(store, "users.txt"), "user1=secret\n");

			TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			string config = File.ReadAllText(Path.Combine(bin, "ITSSubmitter.exe.config"));
			config = System.Text.RegularExpressions.Regex.Replace(config, @"http://127\.0\.0\.1:\d+/", "http://127.0.0.1:" + port + "/");
			File.WriteAllText(Path.Combine(app, "ITSSubmitter.exe.config"), config);

			service = Start(Path.Combine(bin, "ITSService.exe"), port + " \"" + store + "\"", root);
			service.OutputDataReceived += (s, e) => { lock (serviceOutput) serviceOutput.AppendLine(e.Data); };
			service.BeginOutputReadLine();
			for (int i = 0; i < 100 && !ServiceLog.Contains("Listening"); i++)
				System.Threading.Thread.Sleep(100);
		}

		public void Dispose()
		{
			if (!service.HasExited)
				service.Kill();
			service.WaitForExit();
			Directory.Delete(root, true);
		}

		string ServiceLog
		{
			get { lock (serviceOutput) return serviceOutput.ToString(); }
		}

		static Process Start(string exe, string args, string workDir)
		{
			ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + exe + "\" " + args)
			{
				UseShellExecute = false,
				RedirectStandardOutput = true,
				WorkingDirectory = workDir,
			};
			psi.EnvironmentVariables["MONO_IOMAP"] = "all";
			return Process.Start(psi);
		}

		// Writes the INI file beside the program and runs it once.
		void Run(string mode, string password = "secret", string messageType = "837", string extra = "")
		{
			File.WriteAllText(Path.Combine(app, "PelnomexITS.ini"),
				"[INFO]\nStartMode=" + mode + "\nUserID=user1\nPassword=" + password + "\nMessageType=" + messageType
				+ "\nClaimFile=" + Path.Combine(root, "claim.txt") + "\nReceiveFile=" + Path.Combine(root, "recv.txt") + "\n" + extra);
			Process p = Start(Path.Combine(app, "ITSSubmitter.exe"), "", app);
			p.StandardOutput.ReadToEnd();
			Assert.True(p.WaitForExit(60000));
		}

		string Ini
		{
			get { return File.ReadAllText(Path.Combine(app, "PelnomexITS.ini")); }
		}

		string Log
		{
			get { string f = Path.Combine(app, "PelnomexITSLog.txt"); return File.Exists(f) ? File.ReadAllText(f) : string.Empty; }
		}

		string Mailbox(string messageType)
		{
			return Path.Combine(store, "user1", messageType);
		}

		const string Claim = "ISA*00*CLAIM ONE\nST*837*0001\n";

		[Fact]
		public void Authenticate_WithTheRightPassword_RecordsNoError()
		{
			Run("4", extra: "DebugMode=1\n");

			Assert.Contains("Authenticate user1: 0", ServiceLog);
			Assert.DoesNotContain("ErrorCode", Ini);
			Assert.Equal("Authenticate", Log.Trim().Split(':').Last());
		}

		[Fact]
		public void WrongPassword_WritesErrorCodeAndMessageToIniAndLog()
		{
			Run("4", password: "wrong");

			Assert.Contains("ErrorCode=1\n", Ini.Replace("\r", ""));
			Assert.Contains("RespMessage=Invalid user ID or password", Ini);
			Assert.Contains("Error Code : 1 : Invalid user ID or password", Log);
		}

		[Fact]
		public void ChangePassword_ReplacesThePasswordTheServiceChecks()
		{
			Run("5", extra: "NewPassword=fresh\n");

			Assert.DoesNotContain("ErrorCode", Ini);
			Assert.Equal("user1=fresh", File.ReadAllText(Path.Combine(store, "users.txt")).Trim());
		}

		[Fact]
		public void RealTimeRequest_SendsTheClaimFileAndWritesTheDecodedAnswer()
		{
			File.WriteAllText(Path.Combine(root, "claim.txt"), Claim);

			Run("", messageType: "270");

			Assert.Equal("Request for message type 270 received, " + Claim.Length + " characters",
				File.ReadAllText(Path.Combine(app, "PelnomexITSRes.txt")));
			Assert.DoesNotContain("ErrorCode", Ini);
		}

		[Fact]
		public void MissingRequestOrClaimFile_IsLoggedAndNothingIsSent()
		{
			Run("6");
			Run("7");

			string missing = "Could not find file \"" + Path.Combine(root, "claim.txt") + "\"";
			Assert.Equal(2, Log.Split('\n').Count(l => l.Contains(missing)));
			Assert.DoesNotContain("SendRequest", ServiceLog);
			Assert.DoesNotContain("PutFile", ServiceLog);
		}

		[Fact]
		public void BatchSend_ZipsTheClaimFileAndSendsIt()
		{
			File.WriteAllText(Path.Combine(root, "claim.txt"), Claim);

			Run("7");

			Assert.True(File.Exists(Path.Combine(root, "claim.zip")));
			string sent = Directory.GetFiles(Mailbox("837")).Single();
			using (ZipFile zip = new ZipFile(sent))
			{
				ZipEntry entry = zip.Cast<ZipEntry>().Single();
				Assert.Equal("claim.txt", entry.Name);
				Assert.Equal(Claim, new StreamReader(zip.GetInputStream(entry)).ReadToEnd());
			}
		}

		[Fact]
		public void BatchGet_JoinsTheEntriesIntoTheReceiveFile()
		{
			Directory.CreateDirectory(Mailbox("835"));
			using (ZipOutputStream zip = new ZipOutputStream(File.Create(Path.Combine(Mailbox("835"), "reply.zip"))))
			{
				zip.PutNextEntry(new ZipEntry("reports/"));
				AddEntry(zip, "reports/a.txt", "FIRST\u001a");
				AddEntry(zip, "reports/b.txt", "SECOND");
			}

			Run("3", messageType: "835");

			Assert.Equal("FIRSTSECOND", File.ReadAllText(Path.Combine(root, "recv.txt")));
			Assert.True(File.Exists(Path.Combine(app, "recvfile.zip")));
			Assert.Empty(Directory.GetFiles(Mailbox("835")));
			Assert.DoesNotContain("ErrorCode", Ini);
		}

		static void AddEntry(ZipOutputStream zip, string name, string text)
		{
			byte[] data = Encoding.ASCII.GetBytes(text);
			ICSharpCode.SharpZipLib.Checksum.Crc32 crc = new ICSharpCode.SharpZipLib.Checksum.Crc32();
			crc.Update(data);
			zip.PutNextEntry(new ZipEntry(name) { Size = data.Length, Crc = crc.Value });
			zip.Write(data, 0, data.Length);
		}

		[Fact]
		public void BatchSendGet_SendsTheClaimThenReceivesTheWaitingFile()
		{
			File.WriteAllText(Path.Combine(root, "claim.txt"), Claim);

			Run("0");

			Assert.Contains("PutFile user1: 0", ServiceLog);
			Assert.Equal(Claim, File.ReadAllText(Path.Combine(root, "recv.txt")));
			Assert.Empty(Directory.GetFiles(Mailbox("837")));
		}
	}
}
