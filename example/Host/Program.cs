// The short host: it does the engine's part and no more. It creates the boot GameObject with
// CoreBase, hands it the language table named on the command line, runs frames and prints what
// the start did.
using System;
using UnityEngine;

public static class Program
{
    public static int Main(string[] args)
    {
        if (args.Length != 1)
        {
            Console.Error.WriteLine("usage: Host <language table .json>");
            return 2;
        }
        var boot = new GameObject("Boot").AddComponent<CoreBase>();
        boot.LanguageFile = args[0];
        PlayerLoop.RunFrame();
        Console.WriteLine("Language table: " + args[0]);
        Console.WriteLine("Bookmarks caption: " + Language.Bookmarks_Dialog.Bookmarks);
        Console.WriteLine("Yes / No: " + Language.Common.Yes + " / " + Language.Common.Noo);
        return 0;
    }
}
