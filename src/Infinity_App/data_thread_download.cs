using System.Runtime.InteropServices;

namespace ZENVALIX
{
	// Shared by the download thread and timer1_Tick through MyForm.data_thread.
	[StructLayout(LayoutKind.Sequential)]
	public struct data_thread_download
	{
		public int percent;

		public byte finished;
	}
}
