// The device's command line: mono AndroidHost.exe [--data DIR] path/to/BRARETIA.dll, commands on
// standard input, the screen on standard output after each. The app's own folder
// (Environment.SpecialFolder.Personal, i.e. $HOME on Mono, read once when Mono starts) is the data
// folder: the device starts itself again with HOME set to it.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace AndroidHost
{
	static class Program
	{
		static int Main(string[] args)
		{
			string data = null, app = null;
			for (int i = 0; i < args.Length; i++) {
				if (args[i] == "--data" && i + 1 < args.Length)
					data = args[++i];
				else
					app = args[i];
			}
			if (app == null || !File.Exists(app)) {
				Console.Error.WriteLine("usage: mono AndroidHost.exe [--data DIR] path/to/BRARETIA.dll");
				return 2;
			}
			app = Path.GetFullPath(app);
			data = Path.GetFullPath(data ?? Path.Combine(Path.GetDirectoryName(app), "device-data"));
			Directory.CreateDirectory(data);
			if (Environment.GetEnvironmentVariable("HOME") != data) {
				var self = typeof(Program).Assembly.Location;
				var start = new ProcessStartInfo(Process.GetCurrentProcess().MainModule.FileName, string.Join(" ", new[] { self, "--data", data, app }.Select(a => "\"" + a + "\""))) { UseShellExecute = false };
				start.EnvironmentVariables["HOME"] = data;
				using (var child = Process.Start(start)) {
					child.WaitForExit();
					return child.ExitCode;
				}
			}
			using (var device = new Device(app, data)) {
				Console.Write(device.Screen());
				string line;
				while ((line = Console.ReadLine()) != null) {
					line = line.Trim();
					if (line.Length == 0 || line.StartsWith("#"))
						continue;
					Console.WriteLine();
					Console.WriteLine("> " + line);
					if (line == "quit")
						break;
					Console.Write(device.Run(line));
				}
			}
			return 0;
		}
	}
}
