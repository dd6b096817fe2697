// The host's part, for trying the add-in: makes a session holding a mail-book task, loads the add-in
// through the Outlook stand-in (stubs/OutlookStandIn), opens the task, clicks the Help menu's items, then
// looks up the task's contact through the add-in's automation object, as the task form's script would.
using System;
using System.Linq;
using Microsoft.Office.Interop.Outlook;
using Microsoft.Office.Tools.Outlook;
using Microsoft.Office.Tools.Ribbon;
using PracticeMailbookAddIn;

namespace MailbookHost
{
    /// <summary>
    /// Reads the arguments, builds a session and a mail-book task, loads the add-in, opens the
    /// task, and prints what the ribbon and the contact methods give back.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            // Three arguments are needed: the folder path, the task's message class and the task's
            // contact names. Any further arguments become contacts, and a shorter call returns 1.
            if (args.Length < 3)
            {
                Console.WriteLine("Usage: MailbookHost.exe <mail-book folder path> <task message class> <task contact names> [<contact full name>...]");
                return 1;
            }
            Application application = new Application();
            Folders folders = application.Session.Folders, beside = null;
            MAPIFolder mailBook = null;
            // Each segment is added as a new folder under the one before, so "Public
            // Folders/Practice/Mail Book" gives three nested folders. beside keeps the collection
            // that holds the last of them. At least one segment is needed, since beside and
            // mailBook start as null.
            foreach (string name in args[0].Split(new[] { '/', '\\' }, StringSplitOptions.RemoveEmptyEntries))
            {
                beside = folders;
                mailBook = folders.Add(name);
                folders = mailBook.Folders;
            }
            // Practice Contacts is made a sibling of the mail book, not a child of it, and the
            // contacts named by args[3] onward are put in it.
            MAPIFolder practiceContacts = beside.Add("Practice Contacts");
            foreach (string fullName in args.Skip(3))
            {
                practiceContacts.Items.Add(new ContactItem { FullName = fullName });
            }
            // The mailbox Contacts folder becomes the default contacts folder. The global list has
            // no folder behind it, so its GetContactsFolder gives null.
            Folder contacts = (Folder)application.Session.Folders.Add("Mailbox").Folders.Add("Contacts");
            application.Session.DefaultFolders[OlDefaultFolders.olFolderContacts] = contacts;
            application.Session.AddressLists.Add(new AddressList("Global Address List", null));
            application.Session.AddressLists.Add(new AddressList("Contacts", contacts));
            TaskItem task = new TaskItem { MessageClass = args[1], ContactNames = args[2] };
            // Items.Add sets the task's Parent. ItemLoad casts Parent to MAPIFolder to record its
            // FolderPath, so the task must be in the folder before it is opened.
            mailBook.Items.Add(task);

            // This must come before OpenInspector. Start fires Startup, which hooks ItemLoad, and
            // OpenInspector looks for ribbons in the loaded add-in's assembly.
            OutlookAddInBase addIn = application.LoadAddIn("PracticeMailbookAddIn.ThisAddIn, PracticeMailbookAddIn");
            Inspector inspector = application.OpenInspector(task);
            // A tab exists only if a ribbon made for Microsoft.Outlook.Task was not disposed
            // during its Load.
            RibbonTab tab = inspector.Ribbons.SelectMany(r => r.Tabs).FirstOrDefault(t => t.Label == "Mailbook Setup");
            Console.WriteLine("Mailbook Setup tab: " + (tab == null ? "not shown" : "shown"));
            if (tab != null)
            {
                RibbonMenu help = tab.Groups.SelectMany(g => g.Items).OfType<RibbonMenu>().First(m => m.Label == "Help");
                Console.WriteLine("Help: " + string.Join(", ", help.Items.Select(i => i.Label)));
                // Every Help item is cast to RibbonButton.
                foreach (RibbonButton item in help.Items)
                {
                    try
                    {
                        // PerformClick runs the Click handlers on this thread, so an exception
                        // from a handler is caught below and printed instead of ending the run.
                        item.PerformClick();
                        Console.WriteLine(item.Label + ": opened");
                    }
                    catch (System.Exception ex)
                    {
                        Console.WriteLine(item.Label + ": " + ex.Message);
                    }
                }
            }

            // This is the ContactClass that Start got from RequestComAddInAutomationService before
            // Startup fired.
            IContactClass contactClass = (IContactClass)addIn.AutomationObject;
            ContactItem contact = contactClass.GetContactFromItem(task) as ContactItem;
            Console.WriteLine("GetContactFromItem: " + (contact?.FullName ?? "none"));
            contactClass.CurrentContactSelected(contact);
            // With no contact, GetContactItem gives "" (see the tests), and the "as" cast turns
            // that into null, so "empty" is printed.
            Console.WriteLine("GetContactItem: " + ((contactClass.GetContactItem() as ContactItem)?.FullName ?? "empty"));
            contactClass.ShowContactsInDialog();
            return 0;
        }
    }
}
