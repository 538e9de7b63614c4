// Stand-in for Expression Web: loads the ToolTips add-in, then opens, clicks and closes pages as standard input says, one action a line.
using System;
using ExpressionWeb;

var application = new HostApplication();
var addin = new ToolTipsAddin.Connect();
addin.OnConnection(application);

string line;
while ((line = Console.ReadLine()) != null)
{
    string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    try
    {
        switch (words.Length > 0 ? words[0] : "")
        {
            case "open" when words.Length == 2:
                application.Open(words[1]);
                break;
            case "click" when words.Length == 3:
                application.FindDocument(words[1]).Click(int.Parse(words[2]));
                break;
            case "close" when words.Length == 2:
                application.Close(words[1]);
                break;
            case "":
                continue;
            default:
                Console.WriteLine("unknown action: " + line + " (open FILE, click FILE N or close FILE)");
                continue;
        }

        Console.WriteLine("tooltip: " + (addin.ToolTip ?? "(none)"));
    }
    catch (Exception e)
    {
        Console.WriteLine(e.Message);
    }
}
