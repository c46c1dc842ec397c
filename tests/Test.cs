/*
 * Builds a host with both plug-in assemblies under various board counts and hide settings, then
 * compares the joined tab captions against the expected list.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Susi4.Plugin;

class Test
{
    static int passed, failed;

    static void Check(string pins, string fans, string expected, params string[] settings)
    {
        // Board.Count reads these variables, so both are set before each host is built.
        Environment.SetEnvironmentVariable("BOARD_GPIO", pins);
        Environment.SetEnvironmentVariable("BOARD_FAN", fans);
        // Settings come before the assembly paths, so the host sets its Config flags before it
        // creates any plug-in.
        var host = new Host(settings.Concat(new[] { "bin/GPIO.dll", "bin/SmartFan.dll" }).ToArray());
        var tabs = ((TabControl)host.Controls[0]).TabPages.Cast<TabPage>();
        string shown = string.Join(",", tabs.Select(page => page.Text));
        if (shown == expected)
            passed++;
        else
        {
            failed++;
            Console.WriteLine("FAIL: " + shown);
        }
    }

    static int Main()
    {
        Check("8", "2", "GPIO,Smart Fan");
        Check("8", "2", "Smart Fan", "HideGPIO");
        Check("0", "2", "Smart Fan");
        Check("8", "2", "GPIO", "HideSmartFan");
        Check("8", "0", "GPIO");
        Console.WriteLine(passed + " passed, " + failed + " failed");
        // A nonzero exit code reports any failure.
        return failed == 0 ? 0 : 1;
    }
}
