/*
 * Saves two integer settings from the command line when given, then reloads and prints them.
 */
using System;
using VALLABEX;

class Program {
    static void Main(string[] args) {
        // Any other argument count skips saving and only loads.
        if (args.Length == 2) {
            ConfigInfo._Timer = Convert.ToInt32(args[0]);
            ConfigInfo._backupDeleteIntevar = Convert.ToInt32(args[1]);
            ConfigInfo.saveSettings();
        }
        ConfigInfo.LoadSettings();
        Console.WriteLine(ConfigInfo._Timer);
        Console.WriteLine(ConfigInfo._backupDeleteIntevar);
    }
}
