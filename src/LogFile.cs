using System;
using System.IO;
using System.Text;
using System.Collections;
using System.Threading;
using System.Windows.Forms;

namespace MADIe
{
	public delegate void LogUpdateEventHandler(LogUpdateEventArgs e);

	public class LogFile
	{
		TextBox		_tb = null;
		string		_filename = null;
		public event LogUpdateEventHandler LogUpdated;
		public bool	bLogUpdate = true;

		public LogFile(TextBox tb)
		{
			_tb = tb;			
		}
	
		/// <summary>
		/// Retrieves the full extended log file path in a format similar to this:
		/// "C:\Ralvoria\MADIe\User\Ralvoria_AMP1-MADIe_Update_Log _20080627_001.txt"
		/// </summary>
		/// <returns></returns>
		public string FileName()
		{
			// Built once and cached, so one instance keeps writing to the same file even after
			// midnight.
			if (_filename == null)
			{
				string		dirPath		= Path.Combine(Path.GetPathRoot(Environment.SystemDirectory + Path.DirectorySeparatorChar), "Ralvoria\\MADIe", "User");
				string		filePrefix	= "Ralvoria_AMP1-MADIe_Update_Log " + "_" + DateTime.Now.ToString("yyyyMMdd") + "_";
				ArrayList	files		= null;
				string		checkFiles	= filePrefix + "*.txt";
				int 		LastFileCount = -1;
				
				// figure out what the next log file name is

				// First, find out what the last log file was numbered...
				try
				{
                    files = new ArrayList(Directory.GetFiles(dirPath, checkFiles));

					files.Sort();

					// With no matching files this index is -1 and throws; that, or a suffix that
					// is not a number, leaves LastFileCount at -1, so the first log of the day
					// ends in 000.
					string	lFile = (string)files[files.Count-1]; // LastLogFileName

					lFile = Path.GetFileNameWithoutExtension(lFile);
					lFile = lFile.Substring(filePrefix.Length);
					LastFileCount = int.Parse(lFile);
				}
				catch
				{
					// ignore exceptions
				}

                // Past 500 every run reuses suffix 501: a last file ending _742 gives _501, while
                // _007 gives _008.
                if (500 < LastFileCount)
                {
                    LastFileCount = 500;
                }

				// Now construct the next sequential file name for this event...
				filePrefix += (++LastFileCount).ToString("000") + ".txt";

				_filename = Path.Combine(dirPath, filePrefix);
			}

			return _filename;
		}

		/// <summary>
		/// Retrieves all text from the current log file, with a line width limited to 200 characters per line.
		/// </summary>
		/// <returns></returns>
		public string GetCurrentLog()
		{
			string		fileName	= FileName();

			if (File.Exists(fileName))
			{
				StringBuilder	sb		= new StringBuilder();
				
				foreach(string nextLine in File.ReadAllLines(fileName))
				{
					string	tl = nextLine;

					// Longer lines are cut at 200 characters, not wrapped; with no log file yet
					// the result is an empty string.
					if (tl.Length > 200)
					{
						tl = tl.Substring(0, 200);
					}
					
					sb.AppendLine(tl);
				}
                return sb.ToString();
			}

            return "";
		}

		/// <summary>
		/// Informs the user of the number of logs in the Ralvoria logging directory,
		/// and asks their permission to delete them.  It says nothing
		/// if there are fewer than 100 log files.
		/// </summary>
		public void DeleteOldLogs()
		{
            string      dirPath = Path.Combine(Path.GetPathRoot(Environment.SystemDirectory + Path.DirectorySeparatorChar), "Ralvoria\\MADIe", "User");
			ArrayList	filesArr = null;
			DialogResult	DR;
			int			nDelete = 0;
			bool		error = false;

			try
			{
				filesArr = new ArrayList(Directory.GetFiles(dirPath, "*Update_Log*.txt"));
			}
			catch(Exception ex)
			{
				WriteToLog(" - Error while counting log files. Details:");
				LogError(ex);
				error = true;
			}

			// If counting failed, filesArr is null, and the error check stops Count from being
			// read.
			if (!error && 100 <= filesArr.Count)
			{
				// We're going to delete a few logs - which ones?

				WriteToLog(" Number of log files: " + filesArr.Count);
				// Keeps the newest 50: with 120 files, 70 are offered for deletion.
				nDelete = filesArr.Count - 50;
				
				// get users ok for deletion
				DR = MessageBox.Show("There are " + filesArr.Count + " log files stored on this computer.  Would you like to delete the oldest " + nDelete + "?", 
										"Delete Old Logs", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				
				if (DialogResult.No == DR)
				{
					DR = MessageBox.Show("To prevent this dialog from appearing at the next startup, delete or move the log files from: " + dirPath.ToString() + ".",
						"Delete Old Logs", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					nDelete = 0;
				}
				// Do not delete anything if the user said no.
			}

			// Delete the requested number of log files.

			if (nDelete != 0)
			{
				WriteToLog(" Deleting " + nDelete + " log files.");
				// Name order matches age only because each name carries yyyyMMdd and a zero-padded
				// number after a shared prefix.
				filesArr.Sort();

				// The first failed delete stops the loop and leaves the rest in place.
				for (int nn = 0; !error && nDelete > nn; nn++)
				{
					try
					{
						File.Delete((string)filesArr[nn]);
					}
					catch(Exception ex)
					{
						WriteToLog(" - Error while deleting log files. Details:");
						LogError(ex);
						error = true;
					}
				}

				if (!error)
				{
					WriteToLog(" -- Finished cleaning up log files.");
				}
			}
		}

		public void WriteToLog(string text)
		{
			TextWriter	tw = null;
			string		fileName = FileName();
			TextWriter	logWriter;

			if (!Directory.Exists(fileName))
			{
				Directory.CreateDirectory(Path.GetDirectoryName(fileName));
			}

			bool	success = false;
			int		attempts = 0;

			// Up to 100 tries about 10 ms apart, roughly one second, to wait out another process
			// holding the file; if all fail, tw stays null, the line is dropped, and LogUpdated
			// still fires.
			while(!success && attempts++ < 100)
			{
				try
				{
					if (!File.Exists(fileName))
					{
						// Only a newly created file gets the header, so it appears once at the top
						// of each log.
						tw = File.CreateText(fileName);

						Monitor.Enter(logWriter = tw);

						try
						{
							tw.Write(LogHeader() + "\r\n Logging Path: " + fileName + "\r\n");
						}
						finally
                        {
                            Monitor.Exit(logWriter);
						}
					}
					else
					{
						tw = File.AppendText(fileName);
					}

					success = true;
				}
				catch
				{
					// Note: we have to wait to allow Ralvoria Studio time to finish writing to the file
					// if it has the file open... After about a second the line is not written.
					success = false;
					Thread.CurrentThread.Join(10);
				}
			}

            if (tw != null)
            {
                try
                {
                    // Whitespace-only text writes an empty line without a timestamp; other text
                    // gets a prefix such as 14:05:09:042.
                    if (0 == text.Trim().Length)
                    {
                        tw.WriteLine("");
                    }
                    else
                    {
                        tw.WriteLine(DateTime.Now.ToString("HH:mm:ss:fff") + '\t' + text);
                    }
                }
                catch
                {
                }
                finally
                {
                    tw.Close();
                }
            }

			// Fires only when a TextBox was passed to the constructor and a handler is attached.
			if (_tb != null && LogUpdated != null)
			{
				// Invoke event to activate the Update Log Display handler...

				LogUpdated(new LogUpdateEventArgs(text));
			}
		}

		public void LogError(Exception e)
		{
			WriteToLog("ΞΞ   " + e.GetType().Name);
			WriteToLog("ΞΞ   " + e.Message);
			WriteToLog("ΞΞ   " + e.StackTrace);

			if (e.InnerException != null)
			{
				WriteToLog("ΞΞ   Inner Exception details:-");
				WriteToLog("ΞΞ   " + e.InnerException.GetType().Name);
				WriteToLog("ΞΞ   " + e.InnerException.Message);
				WriteToLog("ΞΞ   " + e.InnerException.StackTrace);
			}
		}
		private string LogHeader()
		{
			StringBuilder	sb = new StringBuilder();

			sb.AppendLine("         Log started on " + DateTime.Now.ToString("f") + ".");
			sb.AppendLine("         Ralvoria MADIe Manager v03.06");
			sb.AppendLine("");

			return sb.ToString();
		}

	}

	public class LogUpdateEventArgs : EventArgs
	{
			private		string		logUpdateText;

			public string LogUpdateText {
				get {return this.logUpdateText;}
				set {this.logUpdateText = value;}
			}

		// The Constructor
		public LogUpdateEventArgs(string logUpdateText)
		{
			this.logUpdateText = logUpdateText;
		}
	}
}
