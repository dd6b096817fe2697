// The host's part, for trying the add-in: makes a session holding a mail-book task, loads the add-in
// through the Outlook stand-in (stubs/OutlookStandIn), opens the task and clicks the Help menu's items.
using System;
using System.Linq;
using Microsoft.Office.Interop.Outlook;
using Microsoft.Office.Tools.Ribbon;

namespace MailbookHost
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.WriteLine("Usage: MailbookHost.exe <mail-book folder path> <task message class> <task contact names> [<contact full name>...]");
                return 1;
            }
            Application application = new Application();
            Folders folders = application.Session.Folders;
            MAPIFolder mailBook = null;
            foreach (string name in args[0].Split(new[] { '/', '\\' }, StringSplitOptions.RemoveEmptyEntries))
            {
                mailBook = folders.Add(name);
                folders = mailBook.Folders;
            }
            TaskItem task = new TaskItem { MessageClass = args[1], ContactNames = args[2] };
            mailBook.Items.Add(task);

            application.LoadAddIn("PracticeMailbookAddIn.ThisAddIn, PracticeMailbookAddIn");
            Inspector inspector = application.OpenInspector(task);
            RibbonTab tab = inspector.Ribbons.SelectMany(r => r.Tabs).FirstOrDefault(t => t.Label == "Mailbook Setup");
            Console.WriteLine("Mailbook Setup tab: " + (tab == null ? "not shown" : "shown"));
            if (tab != null)
            {
                RibbonMenu help = tab.Groups.SelectMany(g => g.Items).OfType<RibbonMenu>().First(m => m.Label == "Help");
                Console.WriteLine("Help: " + string.Join(", ", help.Items.Select(i => i.Label)));
                foreach (RibbonButton item in help.Items)
                {
                    try
                    {
                        item.PerformClick();
                        Console.WriteLine(item.Label + ": opened");
                    }
                    catch (System.Exception ex)
                    {
                        Console.WriteLine(item.Label + ": " + ex.Message);
                    }
                }
            }
            return 0;
        }
    }
}
