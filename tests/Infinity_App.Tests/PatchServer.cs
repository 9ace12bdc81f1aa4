using System;
using System.Collections.Generic;
using System.IO;
using System.Net;

namespace ZENVALIX.Tests
{
	// The update server for the tests, at the PatchUrl of their App.config: serves stubs/patch
	// (copied beside the tests as patch/) and keeps the paths that were asked for.
	public class PatchServer : IDisposable
	{
		public static readonly string Folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "patch");

		public readonly List<string> Asked = new List<string>();

		// The answer for this path waits until Release is set: a download still running.
		public string Held;

		public readonly System.Threading.ManualResetEvent Release = new System.Threading.ManualResetEvent(false);

		private readonly HttpListener listener = new HttpListener();

		public PatchServer()
		{
			listener.Prefixes.Add("http://127.0.0.1:8766/");
			listener.Start();
			listener.BeginGetContext(Serve, null);
		}

		private void Serve(IAsyncResult result)
		{
			HttpListenerContext context;
			try
			{
				context = listener.EndGetContext(result);
				// The next request is accepted before this one is answered, so a held answer never
				// blocks the others.
				listener.BeginGetContext(Serve, null);
			}
			catch (Exception)
			{
				// EndGetContext throws once Dispose has closed the listener, and then no further
				// request is accepted.
				return; // stopped
			}
			string path = Uri.UnescapeDataString(context.Request.Url.AbsolutePath.Substring(1));
			lock (Asked)
			{
				Asked.Add(path);
			}
			if (path == Held)
			{
				// Only this request's thread waits, until the test sets Release.
				Release.WaitOne();
			}
			string file = Path.Combine(Folder, path);
			if (File.Exists(file))
			{
				byte[] body = File.ReadAllBytes(file);
				context.Response.OutputStream.Write(body, 0, body.Length);
			}
			else
			{
				context.Response.StatusCode = 404;
			}
			context.Response.Close();
		}

		public void Dispose()
		{
			listener.Close();
		}
	}
}
