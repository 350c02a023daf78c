/*
 * Starts the example program once against helper services on loopback and gathers what it reports,
 * for the test classes that share this fixture. The constructor copies the built program into a
 * fresh temp folder and rewrites the ports in its .config. It starts two SOAP services through
 * tools/site.sh and three more with mono, and waits until each one answers. It then starts the
 * signing script, runs the program and reads its standard output. Lines that begin with J and
 * contain ": " become entries in Lines. Dispose ends the processes it started, stops the two
 * site.sh services and deletes the temp folder.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;

namespace DesktopExample.Tests
{
	/// <summary>
	/// Runs the example once as the README says, in a folder of its own: the stand-ins started on
	/// loopback ports from DESKTOP_TEST_FA_PORT, DESKTOP_TEST_MIPACS_PORT and
	/// DESKTOP_TEST_VALIDATOR_PORT, the program's .config pointing at them, sign.sh playing the
	/// signer on the display the tests run with, and BROWSER recording what the info button opens.
	/// The e-prescribing engine and the GP registration service take DESKTOP_TEST_ERX_PORT and
	/// DESKTOP_TEST_GP_PORT.
	/// </summary>
	public class ExampleRun : IDisposable
	{
		/// <summary>
		/// Five levels up from the test assembly's folder is taken as the repository root; every
		/// other path here is built from it.
		/// </summary>
		public static readonly string Repo = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(ExampleRun).Assembly.Location), "..", "..", "..", "..", ".."));
		public static readonly string Input = Path.Combine(Repo, "examples", "DesktopExample", "input");
		/// <summary>
		/// A new folder per run, named by a GUID, so separate runs never share files.
		/// </summary>
		readonly string root = Path.Combine(Path.GetTempPath(), "desktop-example-" + Guid.NewGuid().ToString("N"));
		/// <summary>
		/// Each port comes from its environment variable when that parses as an integer, and from
		/// the fallback shown otherwise.
		/// </summary>
		readonly int faPort = Port("DESKTOP_TEST_FA_PORT", 18237), miPacsPort = Port("DESKTOP_TEST_MIPACS_PORT", 18238), validatorPort = Port("DESKTOP_TEST_VALIDATOR_PORT", 18239);
		readonly int erxPort = Port("DESKTOP_TEST_ERX_PORT", 8291), gpPort = Port("DESKTOP_TEST_GP_PORT", 8292);
		readonly List<Process> started = new List<Process>();
		readonly Process signer;

		public readonly string Output, Opened;
		public readonly Dictionary<string, string> Lines = new Dictionary<string, string>();

		public ExampleRun()
		{
			string app = Path.Combine(root, "app");
			Output = Path.Combine(root, "out");
			Opened = Path.Combine(root, "opened.txt");
			Copy(Path.Combine(Repo, "examples", "DesktopExample", "bin", "Debug", "net48"), app);
			string config = Path.Combine(app, "DesktopExample.exe.config");
			// The copied config is expected to hold the service addresses with ports 8091 to 8094
			// and 8096 followed by a slash. Each Replace swaps one of them for the chosen port,
			// and only the copy in app is changed.
			File.WriteAllText(config, File.ReadAllText(config).Replace(":8091/", ":" + faPort + "/").Replace(":8092/", ":" + miPacsPort + "/").Replace(":8093/", ":" + validatorPort + "/")
				.Replace(":8094/", ":" + erxPort + "/").Replace(":8096/", ":" + gpPort + "/"));
			string browser = Path.Combine(root, "browser.sh");
			// The browser script appends its first argument to opened.txt, which is how the
			// info-button test reads the URL the program opened.
			File.WriteAllText(browser, "#!/bin/sh\necho \"$1\" >> '" + Opened + "'\n");

			Site("start", "FATransactions", faPort);
			Site("start", "MiPACSWorklist", miPacsPort);
			started.Add(Start("mono", Quote(Path.Combine(Repo, "stubs", "CCDAValidator", "bin", "Debug", "net48", "CCDAValidator.exe")) + " " + validatorPort, root));
			string vendors = Path.Combine(root, "vendors.txt");
			// The vendor file for the e-prescribing service, one name=value entry per line.
			File.WriteAllText(vendors, "springfield-dental=Incisor#7\n");
			started.Add(Start("mono", Quote(Path.Combine(Repo, "stubs", "EPrescribingEngine", "bin", "Debug", "net48", "EPrescribingEngine.exe")) + " " + erxPort + " " + Quote(vendors), root));
			started.Add(Start("mono", Quote(Path.Combine(Repo, "stubs", "RVCService", "bin", "Debug", "net48", "RVCService.exe")) + " " + gpPort + " " + Quote(Path.Combine(root, "gp-store")), root));
			// Every service must answer before the program starts. WaitFor throws once its retries
			// run out, which fails the fixture.
			WaitFor("http://127.0.0.1:" + faPort + "/FastAttach/FATransactions.asmx?WSDL");
			WaitFor("http://127.0.0.1:" + miPacsPort + "/MiPACSWorklist.asmx?WSDL");
			foreach (int port in new[] { validatorPort, erxPort, gpPort })
				WaitFor("http://127.0.0.1:" + port + "/");

			// The signer starts before the program so it is already waiting when the signing
			// dialog appears. It is kept out of started so Dispose can end its child processes
			// first.
			signer = Start("sh", Quote(Path.Combine(Repo, "examples", "DesktopExample", "sign.sh")), root);
			// BROWSER is set only for the program's environment, and points at the recording
			// script.
			Process example = Start("mono", "DesktopExample.exe " + Quote(Output), app, p => p.EnvironmentVariables["BROWSER"] = "sh " + browser);
			started.Add(example);
			// The output is read asynchronously and the wait is capped at four minutes. If the
			// program has not finished by then, the text is treated as empty, no lines are parsed,
			// and every Line lookup in the tests fails with an empty key list.
			var read = example.StandardOutput.ReadToEndAsync();
			foreach (string line in (read.Wait(TimeSpan.FromMinutes(4)) ? read.Result : "").Split('\n'))
			{
				// For a line such as "J10 Word merge: letter.docx saved", the key is "J10 Word
				// merge" and the value "letter.docx saved". A trailing \r is trimmed, and a later
				// line with the same key overwrites an earlier one.
				int colon = line.IndexOf(": ", StringComparison.Ordinal);
				if (line.StartsWith("J") && colon > 0)
					Lines[line.Substring(0, colon)] = line.Substring(colon + 2).TrimEnd('\r');
			}
			// opened.txt is polled for up to five seconds (50 × 100 ms), since the browser script
			// may write after the output ends; the file can still be missing afterwards.
			for (int i = 0; i < 50 && !File.Exists(Opened); i++)
				Thread.Sleep(100);
		}

		public void Dispose()
		{
			// When no dialog came, the signer still waits for one in its child (xdotool): end both.
			if (!signer.HasExited)
				Start("pkill", "-P " + signer.Id, root).WaitForExit();
			// Every process still running, signer included, is killed; the ones that already
			// exited are skipped.
			foreach (Process p in started.Append(signer).Where(p => !p.HasExited))
				p.Kill();
			Site("stop", "FATransactions", faPort);
			Site("stop", "MiPACSWorklist", miPacsPort);
			// Deletes the whole run folder recursively, including the app copy, the output and the
			// recorded files.
			Directory.Delete(root, true);
		}

		static int Port(string variable, int fallback)
		{
			// An unset or non-numeric variable yields the fallback; for example, with
			// DESKTOP_TEST_FA_PORT unset the result is 18237.
			return int.TryParse(Environment.GetEnvironmentVariable(variable), out int port) ? port : fallback;
		}

		static string Quote(string path)
		{
			// Wrapping in double quotes keeps a path with spaces as a single argument on the
			// command line.
			return "\"" + path + "\"";
		}

		static void Copy(string from, string to)
		{
			// Folders are created before the files so every copy has a place to land. Each target
			// path is made by replacing the source path text with the target.
			foreach (string dir in Directory.GetDirectories(from, "*", SearchOption.AllDirectories))
				Directory.CreateDirectory(dir.Replace(from, to));
			// Created explicitly because a source with no subfolders produces no directories in
			// the loop above.
			Directory.CreateDirectory(to);
			foreach (string file in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
				File.Copy(file, file.Replace(from, to));
		}

		static Process Start(string program, string args, string workDir, Action<ProcessStartInfo> setup = null)
		{
			ProcessStartInfo psi = new ProcessStartInfo(program, args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true, WorkingDirectory = workDir };
			// MONO_IOMAP=all is set for every process started here, so mono resolves paths
			// case-insensitively and accepts backslashes.
			psi.EnvironmentVariables["MONO_IOMAP"] = "all";
			// The optional setup runs last, so it can override anything set above.
			setup?.Invoke(psi);
			return Process.Start(psi);
		}

		/// <summary>Starts or stops a SOAP stand-in through tools/site.sh, as the README does.</summary>
		static void Site(string command, string stub, int port)
		{
			// Output is redirected in Start, so it is read to the end before waiting; otherwise a
			// full pipe could stall the script.
			using (Process p = Start("bash", "tools/site.sh " + command + " stubs/" + stub + " " + port, Repo))
			{
				p.StandardOutput.ReadToEnd();
				p.WaitForExit();
			}
		}

		static void WaitFor(string url)
		{
			// Up to 101 attempts, 300 ms apart (about 30 seconds). A WebException with no response
			// after the last attempt escapes the filters and propagates.
			for (int i = 0; ; i++)
			{
				try
				{
					using (WebClient client = new WebClient())
						client.DownloadString(url);
					return;
				}
				catch (WebException e) when (e.Response != null)
				{
					return;	// the server answers, if only with an error
				}
				catch (WebException) when (i < 100)
				{
					// No response at all means the server is not listening yet, so wait and try
					// again.
					Thread.Sleep(300);
				}
			}
		}
	}
}
