/*
 * Reads settings from an INI file beside the executable, then makes one or two calls on a
 * web-service proxy, chosen by StartMode, using the user ID and password from that file. Main
 * fills the static fields that every later method reads. StartEmdeon sets TLS 1.2 and certificate
 * checking, builds the proxy and dispatches on the mode. Outgoing batch files are zipped and
 * base64-encoded before upload, and downloaded data is base64-decoded, saved as a zip and unpacked
 * into the receive file. Error codes above zero are written back to the INI file and logged, and
 * the mode methods catch exceptions and log only their message.
 */
using System;
using System.IO;
using System.Resources;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Checksum;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using Org.Mentalis.Files;

namespace ITSSubmitter
{
	class Program
	{
		//Mode Constant
		const int EMDEON_BATCH_SENDGET  = 0;
		/// <summary>
		/// Values 1 and 2 are not defined, so a StartMode of 1 or 2 matches no branch in
		/// StartEmdeon and nothing is sent after the proxy is built.
		/// </summary>
		const int EMDEON_BATCH_GET		= 3;
		const int EMDEON_AUTHENTICATE   = 4;
		const int EMDEON_CHANGE_PASSWORD = 5;
		const int EMDEON_REALTIME        = 6;
		const int EMDEON_BATCH_SEND      = 7;

		//Mode Value
		private static int   StartMode   = EMDEON_REALTIME;
		
		// const values
		private const string  EXANITS_INI = "PelnomexITS.ini";
		private const string  EXANITSLOG_TXT = "PelnomexITSLog.txt";
		private const string  EXANITSRES_TXT = "PelnomexITSRes.txt";
		private const string  EXANITS_TITLE = "Pelnomex ITS";
	
		//Other variables
		private static string strDebug    = string.Empty;
		private static string strLog      = string.Empty;
		private static string strRes	  = string.Empty;
		private static string strDebugMode= string.Empty;
		private static ITSWS.ITSWS ws     = null;
		private static ITSWS.ITSReturn wsr= null;
		/// <summary>
		/// Starts at -100, which HandleResponse ignores because it records only codes above zero;
		/// Emdeon_Authenticate resets it to this value so that an exception leaves it non-zero.
		/// </summary>
		private static int   ErrorCode    = -100;
		private static string strResponse = string.Empty;
		private static string strUserID   = string.Empty;
		private static string strPassword = string.Empty;
		private static string strMessageType = string.Empty;
		private static string strClaimFile = string.Empty;
		private static string strNewPassword = string.Empty;
		private static string strReceiveFile = string.Empty;
		/// <summary>
		/// Used by Main for reading and by HandleResponse for writing; its Section is set once in
		/// Main, and the later Write calls pass only a key.
		/// </summary>
		private static IniReader   PelnomexITSIni = null;

		[STAThread]
		static void Main(string[] args)
		{
			// The INI, log and result files all go in the executable's folder rather than the
			// working directory, joined with a backslash.
			string strPath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
			
			strLog = strPath + @"\" + EXANITSLOG_TXT;
			strRes = strPath + @"\" + EXANITSRES_TXT;
			
			PelnomexITSIni = new IniReader(strPath + @"\" + EXANITS_INI);
			PelnomexITSIni.Section = "INFO";
			
			// An empty StartMode keeps the real-time default; a non-numeric value makes int.Parse
			// throw here, outside any catch.
			string strVal = PelnomexITSIni.ReadString("StartMode");
			if(strVal.Length > 0)
			{
				StartMode = int.Parse(strVal);
			}
			strUserID	= PelnomexITSIni.ReadString("UserID");
			strPassword = PelnomexITSIni.ReadString("Password");
			strMessageType = PelnomexITSIni.ReadString("MessageType");
			strClaimFile = PelnomexITSIni.ReadString("ClaimFile");
			strNewPassword = PelnomexITSIni.ReadString("NewPassword");
			strDebugMode	= PelnomexITSIni.ReadString("DebugMode");
			// Only ReceiveFile gets a default; the other keys stay empty strings when missing and
			// are passed on as they are.
			strReceiveFile = PelnomexITSIni.ReadString("ReceiveFile");
			if(strReceiveFile.Length == 0)
			{
				strReceiveFile = "recvfile.txt";
			}

			StartEmdeon();
		}


		static byte[] StreamFile(string filename)
		{
			FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read);

			byte[] b = new byte[fs.Length];

			fs.Read(b, 0, Convert.ToInt32(fs.Length));
			fs.Close();
			return b;
		}
		
		/// <summary>
		/// Logs the message and returns null instead of throwing when the file can't be read;
		/// Emdeon_PutFile checks for that null before uploading.
		/// </summary>
		public static byte[] readByteArrayFromFile(string fileName)
		{
			byte[] buff = null;
			try
			{
				FileStream fs = new FileStream(fileName,
					FileMode.Open,
					FileAccess.Read);
				BinaryReader br = new BinaryReader(fs);
				long numBytes = new FileInfo(fileName).Length;
				buff = br.ReadBytes((int)numBytes);
			}
			catch (Exception ex) 
			{
				DisplayError( ex );
			}
			return buff;
		}

		static void StartEmdeon()
		{
			try
			{
                // Forces TLS 1.2 for every later request in the process and accepts a server
                // certificate only when validation reported no policy errors.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                ServicePointManager.ServerCertificateValidationCallback =
                    (sender, certificate, chain, sslPolicyErrors) => { return sslPolicyErrors == SslPolicyErrors.None; };

                ws = new ITSSubmitter.ITSWS.ITSWS();
                wsr = new ITSSubmitter.ITSWS.ITSReturn();

                // Mode 0 uploads first and then downloads, both with the same message type;
                // downloads pass false for the message flag.
                if (StartMode == EMDEON_AUTHENTICATE)
                {
                    Emdeon_Authenticate();
                }
                else if (StartMode == EMDEON_CHANGE_PASSWORD)
                {
                    Emdeon_ChangePassword();
                }
                else if (StartMode == EMDEON_REALTIME)
                {
                    Emdeon_SendRequest();
                }
                else if (StartMode == EMDEON_BATCH_SENDGET)
                {
                    Emdeon_PutFile();
                    Emdeon_GetFile(false);
                }
                else if (StartMode == EMDEON_BATCH_SEND)
                {
                    Emdeon_PutFile();
                }
                else if (StartMode == EMDEON_BATCH_GET)
                {
                    Emdeon_GetFile(false);
                }
            }
			catch(Exception ex)
			{
				DisplayError( ex );
			}
		}

		static bool Emdeon_Authenticate()
		{
			ErrorCode = -100;
			try
			{
				ToDebug("Authenticate");
				wsr = ws.Authenticate( strUserID, strPassword );

				ErrorCode = wsr.ErrorCode;
				strResponse = wsr.Response;
			
				HandleResponse(ErrorCode, strResponse, false);
			}
			catch(Exception ex)
			{
				DisplayError( ex );
			}

			// True only when the service returned 0; an exception leaves the -100 set above, so
			// the result is false.
			return ErrorCode == 0;
		}

		static void Emdeon_ChangePassword()
		{
			try
			{
				ToDebug("ChangePassword");
				wsr = ws.ChangePassword( strUserID, strPassword, strNewPassword );

				ErrorCode = wsr.ErrorCode;
				strResponse = wsr.Response;
			
				HandleResponse(ErrorCode, strResponse, false);
			}
			catch(Exception ex)
			{
				DisplayError( ex );
			}
		}
		
		static void Emdeon_SendRequest()
		{
			try
			{
				ToDebug("SendRequest");
				// The claim file is sent as text unchanged, and the response is decoded from
				// base64 as UTF-8 and overwrites the result file; if decoding throws, neither the
				// result file nor HandleResponse is reached.
				string strXML = File.ReadAllText(strClaimFile);
				wsr = ws.SendRequest( strUserID, strPassword, strMessageType, strXML );

				ErrorCode = wsr.ErrorCode;
				
				byte[] char64;
				char64 =Convert.FromBase64String(wsr.Response);
				strResponse = System.Text.Encoding.UTF8.GetString(char64);
				File.WriteAllText(strRes, strResponse);
				HandleResponse(ErrorCode, strResponse, false);

			}
			catch(Exception ex)
			{
				DisplayError( ex );
			}
		}

		static void Emdeon_PutFile()
		{
			try
			{
				// An empty ClaimFile skips the upload without logging anything.
				if(strClaimFile.Length > 0)
				{
					ToDebug("PutFile");

					Crc32 crc = new Crc32();
					string strZipFile = null;

					
					// The zip name replaces the claim file's extension, e.g. C:\in\claims.txt
					// gives C:\in\claims.zip; because dotPos must be above 0, a name like .dat
					// becomes .dat.zip.
					int dotPos = strClaimFile.LastIndexOf('.');
					if(dotPos > 0)
					{
						strZipFile += strClaimFile.Substring(0, dotPos);
					}
					else
					{
						strZipFile += strClaimFile;
					}
					strZipFile += ".zip";

					// An existing zip of that name is removed so the archive holds only this claim
					// file.
					if(File.Exists(strZipFile))
					{
						File.Delete(strZipFile);
					}

					strDebug = "CreateZipFiles : strZipFileName = " + strZipFile;
					ToDebug(strDebug);

					ZipOutputStream s = new ZipOutputStream(File.Create(strZipFile));
					// Compression level 5 on SharpZipLib's 0 to 9 scale.
					s.SetLevel(5); 
					bool ret = ZipAFile( strClaimFile, crc, s );
					// Finish and Close must run before the archive is read back below, so the
					// complete zip is on disk.
					s.Finish();
					s.Close();

					if(ret)
					{
						// The whole archive is sent as one base64 string.
						byte[] bZipData = readByteArrayFromFile(strZipFile);
						if(bZipData != null)
						{
							string strChar64Data = string.Empty;
							strChar64Data = Convert.ToBase64String(bZipData, 0, bZipData.Length);
					
							wsr = ws.PutFile( strUserID, strPassword, strMessageType, strChar64Data );

							ErrorCode = wsr.ErrorCode;
						}
						
						strResponse = wsr.Response;
						HandleResponse(ErrorCode, strResponse, false);
					}
				}
			}
			catch(Exception ex)
			{
				DisplayError( ex );
			}
		}

		static void Emdeon_GetFile(bool bShowMessage)
		{
			try
			{
				ToDebug("GetFile");
				wsr = ws.GetFile( strUserID, strPassword, strMessageType );

				ErrorCode = wsr.ErrorCode;
				// Only a zero code carries data; the base64 response is written as recvfile.zip in
				// the current working directory and then unpacked into ReceiveFile, while a
				// non-zero code keeps the response text for HandleResponse.
				if(ErrorCode == 0)
				{
					byte[] zb = null;
					zb = Convert.FromBase64String(wsr.Response);

					FileStream zipFile = new FileStream("recvfile.zip",FileMode.Create);
					BinaryWriter writer = new BinaryWriter(zipFile);	

					try
					{
						writer.Write(zb);
					}
					finally
					{	
						// Closing in finally leaves the zip complete and closed before UnZipFile
						// opens it.
						writer.Close( );
					}
					UnZipFile( "recvfile.zip", strReceiveFile );
					
				}
				else
				{
					strResponse = wsr.Response;
				}

				HandleResponse(ErrorCode, strResponse, bShowMessage);
			}
			catch(Exception ex)
			{
				DisplayError( ex );
			}
		}
		
		static void HandleResponse(int ErrorCode, string strResponse, bool bShowMessage)
		{
			// Zero and negative codes, including the -100 reset value, leave the INI file and log
			// untouched; newlines are replaced so the message fits on one INI line.
			if( ErrorCode > 0 )
			{
				PelnomexITSIni.Write("ErrorCode", ErrorCode );
				PelnomexITSIni.Write("RespMessage", strResponse.Replace("\n", " ") );
				ToLogFile("Error Code : " + ErrorCode.ToString() + " : " + strResponse);
			}
		}
		
		static void ToDebug(string strString)
		{
			// Debug lines are logged only when DebugMode is exactly "1".
			if(strDebugMode != null && strDebugMode == "1")
			{
				ToLogFile(strString );
			}
		}

		/// <summary>
		/// Concatenates every file entry of the archive into strSaveTo: the first goes into a
		/// freshly created file, and after each entry the writer is reopened in append mode so the
		/// next one follows it. Entries whose file-name part is empty, such as directories, are
		/// skipped.
		/// </summary>
		static void UnZipFile(string strFileName, string strSaveTo)
		{
			try
			{
				strDebug = "UnZipFile :strFileName = " + strFileName;
				ToDebug(strDebug);

				ZipInputStream s = new ZipInputStream(File.OpenRead(strFileName));
				ZipEntry theEntry;
				
				Stream writer = File.Create( strSaveTo );               

				while ((theEntry = s.GetNextEntry()) != null) 
				{
                
					string directoryName = Path.GetDirectoryName(theEntry.Name);
					string pureFileName = Path.GetFileName(theEntry.Name);

					strDebug = "UnZipFile : " + pureFileName;
					ToDebug(strDebug);

					{
						if(pureFileName != String.Empty)
						{
							int size = 2048;
							// The buffer is sized from the entry's declared size; when a chunk
							// read ends in byte 0x1A, that byte is not written, e.g. a 100-byte
							// chunk ending in 0x1A writes 99 bytes.
							byte[] data = new byte[theEntry.Size];
							while(true) 
							{
								size = s.Read(data, 0, data.Length);
								if (size > 0) 
								{
									if(data[size-1] == 0x1a)
									{
										size--;
									}
									writer.Write(data, 0, size);
								}
								else 
								{
									break;
								}
							}

							writer.Flush();
							writer.Close();
                    
						
							writer = File.Open( strSaveTo, FileMode.Append );
						}
					}

				}
				s.Close();

				writer.Flush();
				writer.Close();
				
			}				
			catch (Exception ex) 
			{
				DisplayError( ex );
			}
		}

		static bool ZipAFile( string strFile, Crc32 crc, ZipOutputStream s )
		{
			try
			{
				strDebug = "ZipAFile : strFile = " + strFile;
				ToDebug(strDebug);

				FileStream fs = File.OpenRead(strFile);
				byte[] data = new byte[fs.Length];
				fs.Read(data, 0, data.Length);

				string pureFileName = string.Empty;
				// The entry name is the text after the last backslash, or after the last slash if
				// there is none, e.g. C:\in\claims.txt becomes claims.txt; since pos must be above
				// 0, a separator only at index 0 keeps the full text.
				int pos = strFile.LastIndexOf('\\');
				if(pos < 0)
				{
					pos = strFile.LastIndexOf('/');
				}

				if(pos > 0)
				{
					pureFileName = strFile.Substring(pos + 1, strFile.Length - (pos + 1));
				}
				else
				{
					pureFileName = strFile;
				}
				
				ZipEntry entry = new ZipEntry(pureFileName);
				entry.DateTime = DateTime.Now;
				entry.Size = fs.Length;
				fs.Close();
				// Resetting keeps an earlier file's value out of the checksum; size and CRC are
				// set on the entry before PutNextEntry.
				crc.Reset();
				crc.Update(data);
				entry.Crc  = crc.Value;
				
				s.PutNextEntry(entry);
				s.Write(data, 0, data.Length);

				// On failure the caller skips the upload but still finishes and closes the
				// archive.
				return true;

			}
			catch(Exception ex)
			{
				DisplayError( ex );
				return false;
			}
		}
		
		//display lib methods
		static void DisplayError( Exception ex )
		{
			// Only the exception message is logged, with no stack trace or inner exception.
			ToLogFile(ex.Message);
		}

		private static void DisplayError( string Error )
		{
			ToLogFile(Error.ToString());
		}

		static void ToLogFile(string strString)
		{
			StreamWriter log = File.AppendText(strLog);
			
			// Each line starts with the short date and the unpadded time, e.g. 9:05:03 is written
			// as 9:5:3; the log is opened and closed on every call.
			log.Write("{0} {1}:{2}:{3} :", DateTime.Now.ToShortDateString(), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
			log.WriteLine(strString);

			log.Flush();
			log.Close();
		}
	}
}
