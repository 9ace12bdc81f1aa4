using System.Collections.Generic;
using System.IO;

namespace ZENVALIX
{
	// config.ini in the game folder (the launcher's current directory), one Key=Value line each:
	// the options, the account and the launch read and write it here.
	public static class ConfigIni
	{
		private const string FileName = "config.ini";

		public static Dictionary<string, string> Read()
		{
			Dictionary<string, string> values = new Dictionary<string, string>();
			if (File.Exists(FileName))
			{
				foreach (string line in File.ReadAllLines(FileName))
				{
					int equals = line.IndexOf('=');
					if (equals > 0)
					{
						values[line.Substring(0, equals)] = line.Substring(equals + 1);
					}
				}
			}
			return values;
		}

		// Rewrites the lines of the keys in changes, keeps every other line, and adds the keys it did not find.
		public static void Write(IDictionary<string, string> changes)
		{
			List<string> lines = new List<string>();
			Dictionary<string, string> left = new Dictionary<string, string>(changes);
			if (File.Exists(FileName))
			{
				foreach (string line in File.ReadAllLines(FileName))
				{
					int equals = line.IndexOf('=');
					string key = equals > 0 ? line.Substring(0, equals) : null;
					lines.Add(key != null && changes.ContainsKey(key) ? key + "=" + changes[key] : line);
					if (key != null)
					{
						left.Remove(key);
					}
				}
			}
			foreach (KeyValuePair<string, string> change in left)
			{
				lines.Add(change.Key + "=" + change.Value);
			}
			File.WriteAllLines(FileName, lines);
		}
	}
}
