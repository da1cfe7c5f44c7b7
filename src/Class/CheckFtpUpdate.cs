using System;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Microsoft.Win32;

namespace MADIe.Class
{
	public class CheckFtpUpdate
	{

		/// <summary>
		/// Query AMP1-MADIe FTP directory to get a directory list and return results as a string.
		/// </summary>
		/// <param name="Logging"></param>
		/// <returns></returns>
		public string GetFtpDirectoryList(ref LogFile Logging)
		{
			// Stays null on any failure, so callers must read null as "no listing" rather than as
			// an empty directory.
			string result = null;
			StreamReader reader = null;
			try
			{
				var request = (FtpWebRequest)WebRequest.Create("ftp://ralvoria.com/ProdUpdate/AMP1-MADIe");
				request.Credentials = new NetworkCredential("<FTP_USER>", "<FTP_PASSWORD>");
				request.Method = WebRequestMethods.Ftp.ListDirectory;

				reader = new StreamReader(request.GetResponse().GetResponseStream());
				result = reader.ReadToEnd();
			}
			catch (Exception ex)
			{
				Logging.WriteToLog(" - Unable to get directory list or reach Ralvoria FTP site.  Details:");
				Logging.LogError(ex);
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
			}

			if (result != null)
			{
				Logging.WriteToLog(" - Directory obtained.");
			}
			
			return result;
		}

		/// <summary>
		///  Gets the Product File Updates from the AMP1-MADIe FTP update directory.
		/// </summary>
		/// <param name="file"></param>
		/// <param name="Logging"></param>
		/// <returns></returns>
		public bool getUpdate(string file, ref LogFile Logging)
		{
			string updateLocation;
			FileStream writeStream = null;
			StreamReader reader = null;
			bool error = false;

			// Make sure the product files go into the right directory so the updater program finds it...

			if (file.EndsWith(".woh"))
			{
				// Only the name part of file is kept, so any folder it carries is ignored; the
				// extension alone picks the target folder, and any other extension goes to the
				// resource folder.
				updateLocation = Path.Combine(SettingsFiles.ProgrammingPath, Path.GetFileName(file));
			}
			else if (file.EndsWith(".wmfs"))
			{
				updateLocation = Path.Combine(SettingsFiles.FacilityConfigPath, Path.GetFileName(file));
			}
			else
			{
				updateLocation = Path.Combine(SettingsFiles.ResourcePath, Path.GetFileName(file));
			}

			try
			{
				var request = (FtpWebRequest)WebRequest.Create(Path.Combine("ftp://ralvoria.com/ProdUpdate/AMP1-MADIe", Path.GetFileName(file)));
				request.Credentials = new NetworkCredential("<FTP_USER>", "<FTP_PASSWORD>");
				request.Method = WebRequestMethods.Ftp.DownloadFile;

				reader = new StreamReader(request.GetResponse().GetResponseStream());

				// CreateNew throws when a file of that name is already in the target folder, so an
				// existing copy is never overwritten; that case is logged and returns false.
				writeStream = new FileStream(updateLocation, FileMode.CreateNew);

				reader.BaseStream.CopyTo(writeStream);
				writeStream.Close();
			}
			catch (Exception ex)
			{
				Logging.WriteToLog(" - Unable to transfer " + Path.GetFileName(file) + " from the FTP site.  Details: ");
				Logging.LogError(ex);
				error = true;
			}
			finally
			{
				if (writeStream != null)
				{
					writeStream.Close();
				}
				if (reader != null)
				{
					reader.Close();
				}
			}

			// True only when the whole download was copied without an exception.
			return !error;
		}
	}
}
