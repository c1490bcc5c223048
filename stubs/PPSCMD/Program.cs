// A plain stand-in for PPSCMD.EXE, the server's command-line tool, which can't be had here.
// It talks to no server: it prints what it was asked to do, read from its own arguments, a line
// each, and ends with exit code 0.
using System;

namespace PPSCMD
{
    static class Program
    {
        static int Main(string[] args)
        {
            var i = 0;
            var action = i < args.Length ? args[i++] : string.Empty;
            // migrate takes its direction, /export or /import, as the next argument.
            if (action == "migrate" && i < args.Length)
                action += " " + args[i++];
            Console.WriteLine("PPSCMD stand-in: " + action);

            for (; i < args.Length; i++)
            {
                // A switch takes the next argument as its value. The last argument of migrate is
                // the directory or file, which may begin with '/' as well.
                if (args[i].StartsWith("/") && i + 1 < args.Length)
                    Console.WriteLine(args[i] + " " + args[++i]);
                else
                    Console.WriteLine((action == "migrate /import" ? "file " : "directory ") + args[i]);
            }
            return 0;
        }
    }
}
