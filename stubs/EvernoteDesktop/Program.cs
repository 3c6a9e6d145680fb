// Stand-in for the note service's desktop app, reached through its command-line program. It does the two jobs the
// Evernote plug-in asks of it: `createNote /s FILE [/n NOTEBOOK]` copies the file into the notebook (its default
// notebook when none is named; a notebook named but absent is created) and `listNotebooks` prints the notebook names,
// one a line. Notebooks are folders under $EVERNOTE_DESKTOP_DIR (default: EvernoteDesktop in the user's local
// application data). Exit codes: 0 done, 1 bad command line, 2 the file to add is missing.
using System;
using System.IO;
using System.Linq;

namespace EvernoteDesktop
{
    static class Program
    {
        const string DefaultNotebook = "First Notebook";

        static int Main(string[] args)
        {
            string root = Environment.GetEnvironmentVariable("EVERNOTE_DESKTOP_DIR");
            if (string.IsNullOrEmpty(root))
            {
                root = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "EvernoteDesktop");
            }

            // A new store holds the default notebook, as a new account does.
            if (!Directory.Exists(root) || !Directory.EnumerateDirectories(root).Any())
            {
                Directory.CreateDirectory(Path.Combine(root, DefaultNotebook));
            }

            if (args.Length == 1 && args[0].Equals("listNotebooks", StringComparison.OrdinalIgnoreCase))
            {
                foreach (string notebook in Directory.GetDirectories(root).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal))
                {
                    Console.WriteLine(notebook);
                }

                return 0;
            }

            if (args.Length >= 1 && args[0].Equals("createNote", StringComparison.OrdinalIgnoreCase))
            {
                string file = Option(args, "/s");
                string notebook = Option(args, "/n") ?? DefaultNotebook;
                if (file == null || notebook.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                {
                    Console.Error.WriteLine("usage: EvernoteDesktop createNote /s FILE [/n NOTEBOOK]");
                    return 1;
                }

                if (!File.Exists(file))
                {
                    Console.Error.WriteLine("file not found: " + file);
                    return 2;
                }

                string folder = Path.Combine(root, notebook);
                Directory.CreateDirectory(folder);
                string target = Path.Combine(folder, Path.GetFileName(file));
                for (int i = 2; File.Exists(target); i++)
                {
                    target = Path.Combine(folder, Path.GetFileNameWithoutExtension(file) + " (" + i + ")" + Path.GetExtension(file));
                }

                File.Copy(file, target);
                Console.WriteLine("note created in " + notebook + ": " + target);
                return 0;
            }

            Console.Error.WriteLine("usage: EvernoteDesktop createNote /s FILE [/n NOTEBOOK] | listNotebooks");
            return 1;
        }

        /// <summary>The value after the option <paramref name="name"/>, or null.</summary>
        static string Option(string[] args, string name)
        {
            int i = Array.FindIndex(args, a => a.Equals(name, StringComparison.OrdinalIgnoreCase));
            return i >= 0 && i + 1 < args.Length ? args[i + 1] : null;
        }
    }
}
