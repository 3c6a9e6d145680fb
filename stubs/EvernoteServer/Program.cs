// Stand-in for the note service: runs NoteServer until Enter is pressed.
using System;

namespace EvernoteServer
{
    public static class Program
    {
        /// <summary>
        /// Usage: EvernoteServer [port | http://127.0.0.1:port/] [username]. Opens one account and prints its
        /// token and the service addresses; sign-in through OAuth grants access to that account.
        /// </summary>
        public static int Main(string[] args)
        {
            var where = args.Length > 0 ? args[0] : "8080";
            var server = new NoteServer();
            if (int.TryParse(where, out var port))
            {
                server.Start(port);
            }
            else
            {
                server.Start(where);
            }
            var username = args.Length > 1 ? args[1] : "user";
            var token = server.State.AddUser(username, username, username + "@127.0.0.1");
            // Sign-in grants access to this account; the consumer key and secret are those the plug-in carries.
            new OAuthService(server, "YOUR_CONSUMER_KEY", "YOUR_CONSUMER_SECRET") { SignedInUserToken = token };
            Console.WriteLine("NoteStore: " + server.NoteStoreUrl);
            Console.WriteLine("UserStore: " + server.UserStoreUrl);
            Console.WriteLine("OAuth: " + new Uri(server.BaseAddress, OAuthService.TokenPath) + " (set the plug-in's ServiceUrl to " + server.BaseAddress + ")");
            Console.WriteLine("Token of " + username + ": " + token);
            Console.WriteLine("Press Enter to stop.");
            Console.ReadLine();
            server.Stop();
            return 0;
        }
    }
}
