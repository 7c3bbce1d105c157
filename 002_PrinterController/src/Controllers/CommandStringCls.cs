using PODProccess;

namespace Printer.Controller.Controllers
{
	public class CommandStringCls
	{
		/// <summary>
		/// stat and stop the puming
		/// </summary>
		public static string StopCommand = "1R0\0";
		/// <summary>
		/// Each command carries a trailing "\0" as part of the string.
		/// </summary>
		public static string StartCommand = "1R1\0";

		/// <summary>
		/// pause and resume the pumping
		/// </summary>
		public static string PauseCommand = "1R2\0";
		/// <summary>
		/// These fields are writable, so any code can replace a command at runtime.
		/// </summary>
		public static string ResumeCommand = "1R3\0";

		/// <summary>
		/// stop and start the purging
		/// </summary>
		public static string StopPurgeCommand = "2P0\0";
		public static string StartPurgeCommand = "2P1\0";
		
		public static void InitPrivateLabel()
		{
		}
	}
}
