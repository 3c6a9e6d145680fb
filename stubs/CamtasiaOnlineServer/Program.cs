// Stand-in for the online video service's web API that 001_CamtasiaOnline calls: the console program that starts it.
using System;
using System.Threading;

namespace CamtasiaOnlineServer
{
    internal static class Program
    {
        private const string Usage =
            "CamtasiaOnlineServer [--port N] [--token T] [--max-payload BYTES] [--storage DIR]\n" +
            "                     [--project owned|member:LEVEL:ID:NAME]... [--feature NAME]... [--no-features]\n" +
            "                     [--max-images N] [--generate-unavailable] [--gss-unavailable]\n" +
            "Serves on 127.0.0.1 until stopped (Ctrl+C). Point the plug-in's server environment at the printed base URL.";

        private static int Main(string[] args)
        {
            var options = new ServerOptions { Log = line => Console.WriteLine(line) };
            try
            {
                for (var i = 0; i < args.Length; i++)
                {
                    switch (args[i])
                    {
                        case "--port": options.Port = int.Parse(args[++i]); break;
                        case "--token": options.AccessToken = args[++i]; break;
                        case "--max-payload": options.MaxPayloadSize = long.Parse(args[++i]); break;
                        case "--storage": options.StorageFolder = args[++i]; break;
                        case "--feature": options.EnabledFeatures.Add(args[++i]); break;
                        case "--no-features": options.EnabledFeatures.Clear(); break;
                        case "--max-images": options.MaxImages = int.Parse(args[++i]); break;
                        case "--generate-unavailable": options.GenerateAvailable = false; break;
                        case "--gss-unavailable": options.SnagxGssAvailable = false; break;
                        case "--project":
                            var parts = args[++i].Split(new[] { ':' }, 4);
                            if (parts.Length != 4 || (parts[0] != "owned" && parts[0] != "member"))
                            {
                                throw new FormatException("--project takes owned|member:LEVEL:ID:NAME, not " + args[i]);
                            }
                            options.Projects.Add(new SeedProject(parts[2], parts[3], parts[1], parts[0] == "owned"));
                            break;
                        default:
                            throw new FormatException("unknown option " + args[i]);
                    }
                }
            }
            catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException || e is OverflowException)
            {
                Console.Error.WriteLine(e.Message);
                Console.Error.WriteLine(Usage);
                return 2;
            }

            var server = new StandInServer(options);
            server.Start();
            Console.WriteLine("Camtasia Online stand-in serving " + server.BaseUrl);
            Console.WriteLine("  access token: " + options.AccessToken);
            Console.WriteLine("  storage: " + server.StorageFolder);
            Console.WriteLine("  max payload: " + (options.MaxPayloadSize > 0 ? options.MaxPayloadSize + " bytes" : "none"));
            foreach (var project in server.Projects)
            {
                Console.WriteLine($"  project {project.Id} \"{project.Name}\" ({(project.Owned ? "owned" : "member")}, {project.AuthorizationLevel})");
            }
            Console.WriteLine(server.BaseUrl);

            var stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (sender, e) =>
            {
                e.Cancel = true;
                stop.Set();
            };
            stop.WaitOne();
            server.Stop();
            return 0;
        }
    }
}
