/*
 * Starts the system msiexec with /x for each /u=value command-line argument, without waiting for
 * it to exit.
 */
using System;
using System.Diagnostics;


namespace Uninstall
{
    class Uninstall
    {
        static void Main(string[] args)
        {
            string[] allArgs = Environment.GetCommandLineArgs();
            foreach (string Arg in allArgs)
            {
                String[] splittedArgs;
                splittedArgs = Arg.Split('=');
                // A bare /u without '=' is skipped; the switch matches case-insensitively.
                if (splittedArgs[0].ToLower() == "/u" && splittedArgs.Length > 1)
                {
                    //Call the uninstaller
                    Process app = new Process();
                    app.StartInfo.FileName = Environment.GetFolderPath(Environment.SpecialFolder.System) + "\\msiexec.exe";
                    // Existing quotes are stripped so the value ends up in exactly one pair.
                    app.StartInfo.Arguments = " /x " + "\"" + splittedArgs[1].Replace("\"", string.Empty) + "\"";
                    app.Start();
                }

            }
        }
    }
}
