/*
 * Sends text to a separate progress program and closes it again. On Unix it starts that program
 * with redirected standard input, writes each text ended by '\0', and closes the input to end it,
 * keeping the process in s_Progress between calls. Elsewhere it looks for a top-level window whose
 * title and owning process name both equal the id, starts the program if none is found, and passes
 * the text to that window as UTF-8 bytes in a WM_COPYDATA message. Close sends a registered close
 * message to each matching window.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;

namespace CB_MetaTool.Rules.Extract.Message.ShowProgress {
	internal class ExportProgress {
		// Get Window Msg
		private const int WM_GETTEXT = 0x0D;
		/// <summary>
		/// Both text messages go through SendMessageTimeout with SMTO_ABORTIFHUNG, so a hung window
		/// delays a title read by at most 500 ms.
		/// </summary>
		private const int WM_GETTEXTLENGTH = 0x0E;

		// SendMessageTimeout values
		private const int SMTO_ABORTIFHUNG = 0x2;

		/// <summary>
		/// 0x4A is the WM_COPYDATA message number, which lets the receiving process read the bytes
		/// that lpData points to.
		/// </summary>
		private const uint WM_RCV_COMMANDWITHSTRING = 0x4A;

		// Message for getting to the window.
		[DllImport("user32.dll", EntryPoint="RegisterWindowMessage")]
		private static extern uint RegisterWindowMessage(string lpString);

		[DllImport("user32.dll", EntryPoint="SendMessage")]
		private static extern Int32 SendMessage(IntPtr hWnd, UInt32 Msg, IntPtr wParam, ref COPYDATASTRUCT lParam);

		[DllImport("user32.dll", EntryPoint="SendMessage")]
		private static extern Int32 SendMessage(IntPtr hWnd, UInt32 Msg, IntPtr wParam, IntPtr lParam);

		[DllImport("user32.dll", EntryPoint="GetDesktopWindow")]
		private static extern IntPtr GetDesktopWindow();

		[DllImport("user32.dll", EntryPoint="GetWindow")]
		private static extern IntPtr GetWindow(IntPtr hWnd, GetWindowMode uCmd);

		[DllImport("user32.dll", EntryPoint="GetWindowThreadProcessId")]
		private static extern Int32 GetWindowThreadProcessId(IntPtr hWnd, out Int32 lpProcessId);

		[DllImport("user32.dll", EntryPoint="SendMessageTimeout")]
		private static extern Int32 SendMessageTimeout(IntPtr hWnd,
			UInt32 uMsg, UInt32 wParam, StringBuilder lParam, UInt32 fuFlags, UInt32 uTimeout, IntPtr lpdwResult);
		
		[DllImport("user32.dll", EntryPoint="SendMessageTimeout")]
		private static extern Int32 SendMessageTimeout(IntPtr hWnd,
			UInt32 uMsg, UInt32 wParam, StringBuilder lParam, UInt32 fuFlags, UInt32 uTimeout, out Int32 lpdwResult);

		/// <summary>
		/// settings reaches the program only when it is started, after "/CB 1"; a window that is
		/// already running gets only the text.
		/// </summary>
		internal static void Show(string settings, string text) {
			if (PlatformID.Unix == Environment.OSVersion.Platform) { // no window messages under Mono: the text goes to the progress window's standard input, each text ended by '\0'
				if (null == s_Progress || s_Progress.HasExited)
					s_Progress = Process.Start(new ProcessStartInfo(Path.Combine(Application.StartupPath, "CB_Progress_3.3.exe"), "/CB 1 " + settings) { UseShellExecute = false, RedirectStandardInput = true });
				s_Progress.StandardInput.Write(text + "\0");
				s_Progress.StandardInput.Flush();
				return;
			}
			// A timeout of 0 makes a single pass over the windows.
			IntPtr handle = ProgressWindow(0, "CB_Progress_3.3");
			if (IntPtr.Zero == handle) {
				// start CB_Progress_version.exe
				Process p = new Process();
				p.StartInfo.FileName = Path.Combine(Application.StartupPath, "CB_Progress_3.3.exe");
				p.StartInfo.Arguments = "/CB 1 " + settings;
				p.Start();
				// After the new process's message loop goes idle, the window is polled for up to
				// 30 seconds.
				p.WaitForInputIdle();
				handle = ProgressWindow(30, "CB_Progress_3.3");
			}
			// If no window was found, the text is dropped without an error.
			if (IntPtr.Zero != handle) {
				byte[] buffer = System.Text.Encoding.UTF8.GetBytes(text);
				COPYDATASTRUCT cds = new COPYDATASTRUCT();
				cds.dwData = IntPtr.Zero;
				// The buffer holds only the text's bytes, with no trailing zero, and cbData counts
				// bytes rather than characters: "é" gives 2. SendMessage returns only after the
				// receiver has handled the message, so the memory can be freed right afterwards.
				cds.lpData = Marshal.AllocCoTaskMem(buffer.Length);
				Marshal.Copy(buffer, 0, cds.lpData, buffer.Length);
				cds.cbData = buffer.Length;
				SendMessage(handle, WM_RCV_COMMANDWITHSTRING, IntPtr.Zero, ref cds);
				Marshal.FreeCoTaskMem(cds.lpData);
			}
		}
		
		/// <summary>The progress window started under Mono</summary>
		static Process s_Progress;

		internal static void Close() {
			if (PlatformID.Unix == Environment.OSVersion.Platform) { // Mono: the end of its input closes the progress window
				if (null != s_Progress && !s_Progress.HasExited)
					s_Progress.StandardInput.Close();
				s_Progress = null;
				return;
			}
			IntPtr window;
			for (window = GetWindow(GetDesktopWindow(), GetWindowMode.Child);
				 IntPtr.Zero != window;
				 window = GetWindow(window, GetWindowMode.Next)) {
				 string windowText = GetWindowText(window);
				if ("CB_Progress_3.3" == windowText) {
					if (WindowIsProgressWindow(window, "CB_Progress_3.3")) {
						SendMessage(window, WM_RCV_CLOSE, IntPtr.Zero, IntPtr.Zero);
						// Waits 500 ms after each close message before the enumeration continues.
						Thread.Sleep(500);
					}
				}
			}
		}
		
		/// <summary>
		/// Returns the first window that matches, or IntPtr.Zero. With a timeout of 30, each pass
		/// is followed by a 200 ms sleep until more than 30 seconds have passed, which gives
		/// roughly 150 passes.
		/// </summary>
		static IntPtr ProgressWindow(int timeout, string windowId) {
			DateTime start = DateTime.Now;
			IntPtr window;
			do {
				for (window = GetWindow(GetDesktopWindow(), GetWindowMode.Child);
					 IntPtr.Zero != window;
					 window = GetWindow(window, GetWindowMode.Next)) {
					string windowText = GetWindowText(window);
					if (windowId == windowText) {
						if (WindowIsProgressWindow(window, windowId)) {
							return window;
						}
					}
				}
				if (0 == timeout) {
					return IntPtr.Zero;
				}
				Thread.Sleep(200);
			} while (!(Convert.ToDouble(timeout) < (DateTime.Now - start).TotalSeconds));
			return IntPtr.Zero;
		}

		static bool WindowIsProgressWindow(IntPtr window, string windowId) {
			int processId;
			GetWindowThreadProcessId(window, out processId);
			// The title alone is not enough: the window is accepted only if its owning process has
			// the same name as the id.
			Process[] ps = Process.GetProcessesByName(windowId);
			foreach (Process p in ps) {
				if (processId == p.Id)
					return true;
			}
			return false;
		}

		/// <summary>
		/// On Unix this stays 0 and RegisterWindowMessage is never called. Elsewhere, every process
		/// that registers the same string gets the same message number.
		/// </summary>
		static readonly uint WM_RCV_CLOSE = PlatformID.Unix == Environment.OSVersion.Platform ? 0 : RegisterWindowMessage("CB_Progress_Close");
		static string GetWindowText(IntPtr window) {
			int length = 0;
			if ((0 != SendMessageTimeout(window, WM_GETTEXTLENGTH, 0, null, SMTO_ABORTIFHUNG, 500, out length)) && (0 != length)) {
				// One is added for the terminating null that WM_GETTEXT writes, so a title of 15
				// characters needs a capacity of 16.
				length++;
				StringBuilder sb = new StringBuilder(length);
				if (0 != SendMessageTimeout(window, WM_GETTEXT, (UInt32)sb.Capacity, sb, SMTO_ABORTIFHUNG, 500, IntPtr.Zero)) {
					return sb.ToString();
				}
			}
			// Returned when the window has no title, hangs, or either call fails.
			return string.Empty;
		}

		/// <summary>
		/// The field order must match the Win32 COPYDATASTRUCT layout.
		/// </summary>
		public struct COPYDATASTRUCT {
			public IntPtr dwData;
			public int cbData;
			public IntPtr lpData;
		}

		// GetWindow() types
		[Flags]
		public enum GetWindowMode : uint {
			First = 0,
			Last = 1,
			Next = 2,
			Previous = 3,
			Owner = 4,
			Child = 5
		}
	}
}
