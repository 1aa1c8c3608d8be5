using System;
using System.IO;

namespace Velravex.Host
{
    /// <summary>dotnet run --project host -- [script file] [first scene]: runs the script (or standard input) from the first scene (Initialization).</summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // The Unity stand-in's Debug prints warnings and errors on standard error; keep the whole log on standard output.
            Console.SetError(Console.Out);
            string scene = args.Length > 1 ? args[1] : Scenes.Initialization;
            GameHost host = GameHost.Start(scene);
            using (TextReader script = args.Length > 0 && args[0] != "-" ? File.OpenText(args[0]) : Console.In)
            {
                host.RunScript(script);
            }

            return 0;
        }
    }
}
