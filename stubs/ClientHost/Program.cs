// Console start of the desktop client stand-in: loads the add-ins named on the command line and
// plays calls typed on standard input.
using System;
using System.Linq;
using System.Runtime.InteropServices;
using IpPbx.CommonLogin;

namespace ClientHost
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            var lineManager = new LineManager(int.Parse(Option(args, "--lines") ?? "2"))
            {
                Server = Option(args, "--server") ?? string.Empty,
                User = Option(args, "--user") ?? string.Empty,
                AuthMode = int.Parse(Option(args, "--authmode") ?? "1"),
                CountryCode = Option(args, "--country") ?? string.Empty,
            };
            if (Option(args, "--password") != null)
            {
                PasswordStorage.SavePassword(lineManager.Server, lineManager.User, Option(args, "--password"));
            }

            lineManager.Notification += (msg, param) => Console.WriteLine($"notification {msg} {param}");
            using (var host = new Host(lineManager))
            {
                for (var i = 0; i < args.Length; i++)
                {
                    if (args[i].StartsWith("--"))
                    {
                        i++;
                        continue;
                    }

                    try
                    {
                        foreach (var addIn in host.LoadAddIns(args[i]))
                        {
                            Console.WriteLine($"loaded {addIn.Name} {addIn.Version}");
                        }
                    }
                    catch (COMException ex)
                    {
                        Console.WriteLine($"not loaded: {ex.Message} 0x{ex.ErrorCode:X8}");
                    }
                }

                Console.WriteLine("commands: incoming <number> [name] | connect <line> | release <line> | lines | quit");
                string input;
                while ((input = Console.ReadLine()) != null && input.Trim() != "quit")
                {
                    var words = input.Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
                    try
                    {
                        switch (words.FirstOrDefault())
                        {
                            case "incoming": Console.WriteLine($"line {host.IncomingCall(words[1], words.ElementAtOrDefault(2))}"); break;
                            case "connect": host.Connect(int.Parse(words[1])); break;
                            case "release": host.Release(int.Parse(words[1])); break;
                            case "lines":
                                foreach (var line in lineManager.Lines)
                                {
                                    Console.WriteLine($"{line.Index} {line.State} {line.PeerNumber} {line.PeerName}");
                                }

                                break;
                            case null: break;
                            default: Console.WriteLine("unknown command"); break;
                        }
                    }
                    catch (Exception ex) when (ex is InvalidOperationException || ex is FormatException || ex is IndexOutOfRangeException || ex is ArgumentOutOfRangeException)
                    {
                        Console.WriteLine(ex.Message);
                    }
                }
            }

            return 0;
        }

        private static string Option(string[] args, string name)
        {
            var i = Array.IndexOf(args, name);
            return i >= 0 && i + 1 < args.Length ? args[i + 1] : null;
        }
    }
}
