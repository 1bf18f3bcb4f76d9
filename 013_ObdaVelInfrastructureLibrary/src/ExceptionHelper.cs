/*
 * Writes errors and messages to a text log named by a relative path, so it lands in the process's
 * current directory, and shows errors to the user. WriteLog logs the innermost exception message
 * from GetMessage but chooses the dialog text by matching the outermost message against a lazily
 * built list of known prefixes. A new log file first gets the center name and a separator line.
 */
using System;

using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Markup;
using System.Windows.Automation;
using System.Diagnostics;
using ObdaVel.Infrastructure.Library.Controls;
using System.IO;
using System.Text;

namespace ObdaVel.Infrastructure.Library
{
	[DebuggerStepThroughAttribute()]

	public static class ExceptionHelper
	{
		private const string file_log = "ERPLog.txt";
		
		public static void WriteLog(this Exception ex)
		{
			string Err = GetMessage(ex);
			StringBuilder Mess = new StringBuilder();

			Mess.AppendLine(string.Format("{0}\t{1}\t{2}", DateTime.Now, SystemConfig.CurrentPath, Err));
			// Checked before the writer opens the file, because opening in append mode creates it,
			// after which the header test would always be false.
			bool isCreateFile = !File.Exists(file_log);

			StreamWriter sw = new StreamWriter(file_log, true);

			if (isCreateFile)
			{
				sw.WriteLine(SystemConfig.CenterName);
				sw.WriteLine("===============================================");
			}

			sw.WriteLine(Mess.ToString());
			sw.Close();
			sw.Dispose();
			MessageBox.Show(VietNamMessage(ex), SystemConfig.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);						
		}
		
		public static void WriteMess(this string ex)
		{
			StringBuilder Mess = new StringBuilder();
			
			Mess.AppendLine(string.Format("{0}\t{1}", DateTime.Now, ex));
			bool isCreateFile = !File.Exists(file_log);

			StreamWriter sw = new StreamWriter(file_log, true);

			if (isCreateFile)
			{
				sw.WriteLine(SystemConfig.CenterName);
				sw.WriteLine("===============================================");
			}

			sw.WriteLine(Mess.ToString());
			sw.Close();
			sw.Dispose();
		}

		public static string GetMessage(Exception ex)
		{
			if (ex != null)
			{
				Exception _ex = ex;

				// For an exception wrapping another that wraps a third, the loop ends on the third
				// and returns its message.
				while (_ex.InnerException != null)
				{
					_ex = _ex.InnerException;
				}

				return _ex.Message;
			}
			return string.Empty;
		}

		private static string VietNamMessage(Exception code)
		{
			if (ErrorList == null)
				InitErrorList();

			// Prefix match on the outer message, and the first matching entry wins; a message
			// beginning "Timeout expired" gets that entry's text, and anything unmatched is shown
			// as is.
			ErrorCode _err = ErrorList.Find(c => code.Message.StartsWith(c.Code));
			if (_err != null)
				return _err.Message;
			else
			{
				return code.Message;
			}
		}

		private static List<ErrorCode> ErrorList = null;

		private static void InitErrorList()
		{
			ErrorList = new List<ErrorCode>()
			{
			new ErrorCode("A network-related or instance-specific",	@"Lỗi kết nối mạng."),
			new ErrorCode("The DELETE statement conflicted with the REFERENCE constraint",	@"Không thể xóa vì đã sử dụng."),
			new ErrorCode("An error has occurred while establishing a connection to the server",	@"Kết nối mạng thất bại."),
			new ErrorCode("Transaction (Process ID",	@"Dữ liệu đang tạm khóa. Vui lòng thử lại sau ít phút."),
			new ErrorCode("Timeout expired", @"Truy vấn quá lâu, vui lòng kiểm tra đường truyền và thử lại."),
			new ErrorCode("String or binary data would be truncated", @"Có một chuỗi quá dài, nên bỏ bớt một số ký tự.")
			};
		}
	}
}
