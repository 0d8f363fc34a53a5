// The short host: it does the engine's part and no more. It creates the boot GameObject with
// CoreBase, hands it the language table named on the command line, runs frames until the HUD has
// started and prints what the HUD shows.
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
        var frames = 0;
        // Ui.Init hides the new-level panel as its last step.
        while (frames < 100 && (Ngui.gui == null || Ngui.gui.NewHeroLevel.Visible))
        {
            PlayerLoop.RunFrame();
            frames++;
        }
        Console.WriteLine("HUD started after {0} frames, language table {1}", frames, args[0]);
        foreach (var control in Ngui.gui.ControlList)
        {
            Console.WriteLine("  {0,-24} {1}", control.GetType().Name, control.Visible ? "visible" : "hidden");
        }
        Console.WriteLine("Load screen: {0}", Ngui.gui.LoadScreenPanel.Visible ? "up" : "down");
        var bookmarks = (CaptionPanel)PanelManager.Instance.OpenPanel(typeof(BookmarksPanel));
        Console.WriteLine("Bookmarks panel caption: {0}", bookmarks.Caption);
        return 0;
    }
}
