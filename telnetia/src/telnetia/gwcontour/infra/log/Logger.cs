/*
 * Appends timestamped entries to gwcontour.log in the installation folder, opening and closing the
 * file on every call. An entry carries either a plain message or an exception's type, message and
 * stack trace. Any error while writing is swallowed, so logging never throws to the caller.
 */
using System;
using System.IO;

using telnetia.gwcontour.infra.configuration;

namespace telnetia.gwcontour.infra.log
{
	/// <summary>
	/// Summary description for Logger.
	/// </summary>
	public class Logger
	{
		private static string logfile = "gwcontour.log";
		/// <summary>
		/// The path is fixed once, when the class initializes, from
		/// Configuration.INSTALLATION_FOLDER.
		/// </summary>
		private static string path = Configuration.INSTALLATION_FOLDER + "\\" + logfile;

		public static void log(String programmerMessage, Exception ex)
		{
			try
			{
				StreamWriter sw = new StreamWriter(path, true);
				sw.Write("--------- ");
				sw.Write(DateTime.Now);
				sw.Write(" ---------\n");
                sw.WriteLine("Exception: " + ex.GetType() + "\n");
				sw.WriteLine("Programmer Message: " + programmerMessage);
				sw.WriteLine("Exception Message: " + ex.Message);
				sw.WriteLine("Stack trace: \n" + ex.StackTrace);
				sw.Flush();
				sw.Close();
			} 
			catch (Exception) {}
		}
		
		public static void log(string message) 
		{
			try 
			{
				StreamWriter sw = new StreamWriter(path, true);
				sw.Write("--------- ");
				sw.Write(DateTime.Now);
				sw.Write(" ---------\n");
				sw.WriteLine("Message: " + message);
				sw.Flush();
				sw.Close();				
			} 
			catch (Exception) {}
		}

		public static void log(Exception ex)
		{
			log("", ex);
		}
	}
}
