using System;
using System.IO;

namespace ZENVALIX.Tests
{
	// An empty game folder, made the current directory as the launcher's is, and removed afterwards.
	public class GameFolder : IDisposable
	{
		/// <summary>
		/// This is read at construction, before the constructor moves the current directory, so
		/// Dispose restores the runner's directory.
		/// </summary>
		private readonly string previous = Environment.CurrentDirectory;

		public readonly string FolderPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

		public GameFolder()
		{
			Directory.CreateDirectory(FolderPath);
			Environment.CurrentDirectory = FolderPath;
		}

		public string Config
		{
			// Null means no config.ini was written.
			get { return File.Exists("config.ini") ? File.ReadAllText("config.ini") : null; }
		}

		public void Dispose()
		{
			Environment.CurrentDirectory = previous;
			Directory.Delete(FolderPath, true);
		}
	}
}
