/*
 * Runs once per launch and logs each step to Rts.log in the program's folder, opening every run
 * with a Start line and closing it with an End line. With an argument, it stores "/on" or "/off"
 * in the saved user setting ExecFlag and saves it. With no argument and ExecFlag true, it asks
 * whether desktop composition is on. If composition is off, it restarts the Themes service: it
 * stops the service unless it is already stopped, then starts it, waiting for each state. Any
 * exception is caught and logged, so the process still ends normally.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Runtime.InteropServices;
using System.ServiceProcess;
namespace RebootThemeSvc
{
    [StandardModule]
	internal sealed class modMain
	{
		/// <summary>
		/// PreserveSig = false turns a failing HRESULT into an exception and returns the native out
		/// value as the bool, so a failure here goes to the catch in Main.
		/// </summary>
		[DllImport("dwmapi.dll", PreserveSig = false)]
		private static extern bool DwmIsCompositionEnabled();
		[STAThread]
		public static void Main()
		{
			try
			{
				WriteLog("[Exec] ---------- Start ----------");
				if (RebootThemeSvc.My.MyProject.Application.CommandLineArgs.Count > 0)
				{
					// Lower-casing lets "/ON" match, because CompareString with false compares
					// ordinally.
					string argument = RebootThemeSvc.My.MyProject.Application.CommandLineArgs[0].ToLower();
					if (Operators.CompareString(argument, "/on", false) == 0)
					{
						RebootThemeSvc.My.MySettingsProperty.Settings.ExecFlag = true;
						WriteLog("[Option] Off to On");
					}
					else if (Operators.CompareString(argument, "/off", false) == 0)
					{
						RebootThemeSvc.My.MySettingsProperty.Settings.ExecFlag = false;
						WriteLog("[Option] On to Off");
					}
					// Save runs for any argument; an unrecognised one such as "/x" writes back the
					// unchanged flag.
					RebootThemeSvc.My.MySettingsProperty.Settings.Save();
				}
				else if (RebootThemeSvc.My.MySettingsProperty.Settings.ExecFlag)
				{
					WriteLog("[Tick Time] " + GetTickTime() + " after boot.");
					if (!DwmIsCompositionEnabled())
					{
						ServiceController serviceController = new ServiceController("Themes");
						if (serviceController.Status != ServiceControllerStatus.Stopped)
						{
							serviceController.Stop();
							// WaitForStatus has no timeout, so Start is only issued once the
							// service has fully stopped.
							serviceController.WaitForStatus(ServiceControllerStatus.Stopped);
							WriteLog("[Service Controll] Stopped service.");
						}
						else
						{
							WriteLog("[Service Controll] Already stopped.");
						}
						serviceController.Start();
						serviceController.WaitForStatus(ServiceControllerStatus.Running);
						WriteLog("[Service Controll] Started service.");
					}
					else
					{
						WriteLog("[Quit] Aero is active.");
					}
				}
				else
				{
					WriteLog("[Quit] Option is off.");
				}
				WriteLog("[Exec] ----------  End  ----------");
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				// The exception is logged and not rethrown; the End line is written again here
				// because the one in the try was skipped.
				WriteLog("[Exception] An exception occurred. >> " + ex.Message);
				WriteLog("[Exec] ----------  End  ----------");
				ProjectData.ClearProjectError();
			}
		}
		private static string GetTickTime()
		{
			long days;
			long hours;
			long minutes;
			string text = string.Empty;
			long secondsPerDay;
			long secondsPerHour;
			long secondsPerMinute;
			// The mask clears the sign bit, so the count stays non-negative after TickCount wraps
			// past int.MaxValue (about 24.9 days). For example, 90061500 ms gives 90061 s and "1
			// days 1 hours 1 minutes 1 seconds (90061500ms)".
			int tickCount = Environment.TickCount & int.MaxValue;
			long seconds = tickCount / 1000L;
			secondsPerDay = 86400L;
			secondsPerHour = 3600L;
			secondsPerMinute = 60L;
			if (seconds >= secondsPerDay)
			{
				days = seconds / secondsPerDay;
				text = text + days.ToString() + " days ";
				seconds = checked(seconds - days * secondsPerDay);
			}
			if (seconds >= secondsPerHour)
			{
				hours = seconds / secondsPerHour;
				text = text + hours.ToString() + " hours ";
				seconds = checked(seconds - hours * secondsPerHour);
			}
			if (seconds >= secondsPerMinute)
			{
				minutes = seconds / secondsPerMinute;
				text = text + minutes.ToString() + " minutes ";
				seconds = checked(seconds - minutes * secondsPerMinute);
			}
			// Always true after the mask, so a seconds part is always written, while zero units
			// above it are left out: 3600500 ms gives "1 hours 0 seconds (3600500ms)".
			if (seconds >= 0L)
			{
				text = text + seconds.ToString() + " seconds ";
			}
			text = text + "(" + tickCount.ToString() + "ms)";
			return text;
		}
		private static void WriteLog(string Msg)
		{
			string logPath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "\\Rts.log";
			// The stamp "yyyy.MM.dd HH:mm:ss " is exactly 20 characters, which readers of the log
			// can rely on to strip it.
			string timeStamp = DateAndTime.Now.ToString("yyyy.MM.dd HH:mm:ss ");
			System.IO.File.AppendAllText(logPath, timeStamp + Msg + ControlChars.CrLf);
		}
	}
}
