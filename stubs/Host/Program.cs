// The browser plug-in's part, as a console program: starts obnoVik.Client at the page address given
// (the back end's root, with the page's query if any), prints its screen, then takes a person's
// commands from standard input until "quit" (see Screen.Execute) and prints the screen after each.
using System;

namespace obnoVik.Host
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.WriteLine("dotnet run --project stubs/Host -- http://127.0.0.1:5080/[?FILMID=3]");
                return;
            }
            var screen = Screen.Start(new Uri(args[0]));
            Console.WriteLine(screen.Execute("show"));
            string line;
            while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
            {
                try
                {
                    Console.WriteLine(screen.Execute(line));
                }
                catch (Exception error)
                {
                    Console.WriteLine("! " + error.Message);
                }
            }
        }
    }
}
