using System;
using System.IO;

namespace ZENVALIX.Tests
{
	// An empty game folder, made the current directory as the launcher's is, and removed afterwards.
	public class GameFolder : IDisposable
	{
		private readonly string previous = Environment.CurrentDirectory;

		public readonly string Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N"));

		public GameFolder()
		{
			Directory.CreateDirectory(Path);
			Environment.CurrentDirectory = Path;
		}

		public string Config
		{
			get { return File.Exists("config.ini") ? File.ReadAllText("config.ini") : null; }
		}

		public void Dispose()
		{
			Environment.CurrentDirectory = previous;
			Directory.Delete(Path, true);
		}
	}
}
