/*
 * Runs the add-in through the host classes in one process. A static constructor builds Public
 * Folders\Practice, holding Mail Book and a Practice Contacts folder with Ann and Bob, adds a
 * default Contacts folder and three address lists, then loads the add-in once and keeps its
 * automation object. Each test opens a new task in Mail Book through OpenTask, which raises
 * ItemLoad so the add-in records that task and its folder path. The test then checks the ribbon,
 * the Help buttons or the contact methods. The tests share SharesModule's static fields, so a test
 * resets or overwrites the field it depends on.
 */
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Outlook;
using Microsoft.Office.Tools.Ribbon;
using Xunit;
using Application = Microsoft.Office.Interop.Outlook.Application;

namespace PracticeMailbookAddIn.Tests
{
    /// <summary>
    /// The add-in as Outlook loads it: once per process, since its state is static, so the tests run
    /// one at a time in this one class.
    /// </summary>
    public class AddInTests
    {
        private static readonly Application OutlookApp = new Application();
        private static readonly MAPIFolder MailBook;
        /// <summary>
        /// The apostrophe in Ann's name tests filter quoting: Items.Find takes 'Ann O''Neil' and
        /// turns the doubled quote back into one.
        /// </summary>
        private static readonly ContactItem Ann = new ContactItem { FullName = "Ann O'Neil" };
        private static readonly ContactItem Bob = new ContactItem { FullName = "Bob Stone" };
        private static readonly IContactClass Contacts;

        static AddInTests()
        {
            MAPIFolder practice = OutlookApp.Session.Folders.Add("Public Folders").Folders.Add("Practice");
            MailBook = practice.Folders.Add("Mail Book");
            MAPIFolder practiceContacts = practice.Folders.Add("Practice Contacts");
            practiceContacts.Items.Add(Ann);
            practiceContacts.Items.Add(Bob);
            Folder contacts = (Folder)OutlookApp.Session.Folders.Add("Mailbox").Folders.Add("Contacts");
            OutlookApp.Session.DefaultFolders[OlDefaultFolders.olFolderContacts] = contacts;
            OutlookApp.Session.AddressLists.Add(new AddressList("Global Address List", null));
            OutlookApp.Session.AddressLists.Add(new AddressList("Contacts", contacts));
            // Unlike the host, a third list is backed by Practice Contacts. The dialog test still
            // expects Contacts, the list whose folder is the default contacts folder.
            OutlookApp.Session.AddressLists.Add(new AddressList("Practice Contacts", practiceContacts));
            // Loading comes last, after the folders exist, and happens once for the whole class.
            Contacts = (IContactClass)OutlookApp.LoadAddIn("PracticeMailbookAddIn.ThisAddIn, PracticeMailbookAddIn").AutomationObject;
        }

        private static Inspector OpenTask(string messageClass, string contactNames = "")
        {
            // Every call adds another task to Mail Book, so the folder grows across tests.
            // Items.Add sets Parent before OpenInspector raises ItemLoad, which reads the folder
            // path from it.
            return OutlookApp.OpenInspector(MailBook.Items.Add(new TaskItem { MessageClass = messageClass, ContactNames = contactNames }));
        }

        /// <summary>
        /// Looks up the open task's contact, closing each message box on the way, which would
        /// otherwise wait for a user.
        /// </summary>
        private static (object contact, int messageBoxes) GetContactFromItem()
        {
            int messageBoxes = 0;
            // A Windows Forms timer ticks from the message loop, which a message box keeps running
            // while it waits. Every open form is counted as a box and closed within about 100 ms.
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    foreach (Form form in System.Windows.Forms.Application.OpenForms.Cast<Form>().ToList())
                    {
                        messageBoxes++;
                        form.Close();
                    }
                };
                timer.Start();
                // null is passed, yet the results below find the opened task's contact. C#
                // evaluates tuple elements left to right, so the count is read after the lookup
                // returns.
                return (Contacts.GetContactFromItem(null), messageBoxes);
            }
        }

        [Fact]
        public void StartJoinsTheApplicationAndKeepsTheOpenedTask()
        {
            Assert.Same(OutlookApp, SharesModule._oObjOutlookApp);
            Assert.Same(OutlookApp, Globals.ThisAddIn.Application);
            Inspector inspector = OpenTask("IPM.Task");
            Assert.Same(inspector.CurrentItem, SharesModule._oCurentItemLoad);
        }

        [Fact]
        public void TaskRibbonIsShownOnlyForMailBookTasks()
        {
            // Single requires exactly one ribbon for a mail-book task. The same ribbon type gives
            // an empty list for plain IPM.Task, so there it was disposed during Load.
            MailBookRibbon ribbon = (MailBookRibbon)OpenTask("IPM.Task.Practice Mail Book").Ribbons.Single();
            Assert.Equal("Mailbook Setup", ribbon.TabMailBook.Label);
            Assert.Equal(new[] { "ELLERA Website", "Technical Support", "Join a Meeting" }, ribbon.HelpMenu.Items.Select(i => i.Label));
            Assert.NotNull(((RibbonButton)ribbon.HelpMenu.Items[2]).Image);

            Assert.Empty(OpenTask("IPM.Task").Ribbons);
        }

        [Fact]
        public void HelpItemsOpenTheirPages()
        {
            MailBookRibbon ribbon = (MailBookRibbon)OpenTask("IPM.Task.Practice Mail Book").Ribbons.Single();
            // Handler names are listed in menu order. Each one is matched in the stack trace of
            // the exception thrown inside that handler's Process.Start call.
            string[] handlers = { "buttonOpenELLERAWebsite_Click", "buttonOpenKnowledgeBase_Click", "buttonOpenELLERAHelpDeskQS_Click" };
            for (int i = 0; i < handlers.Length; i++)
            {
                // Mono finds no handler for a web address, so Process.Start ends in an exception.
                Win32Exception ex = Assert.Throws<Win32Exception>(() => ((RibbonButton)ribbon.HelpMenu.Items[i]).PerformClick());
                Assert.Contains("SharesModule." + handlers[i], ex.StackTrace);
                Assert.Contains("Process.Start", ex.StackTrace);
            }
        }

        [Fact]
        public void ContactLookUpFindsTheTasksContactInPracticeContacts()
        {
            OpenTask("IPM.Task.Practice Mail Book", "Bob Stone");
            Assert.Equal((Bob, 0), GetContactFromItem());

            OpenTask("IPM.Task.Practice Mail Book", "Carl Nobody");
            Assert.Equal((null, 0), GetContactFromItem());
        }

        [Fact]
        public void ContactLookUpDoublesAnApostropheInTheFilter()
        {
            OpenTask("IPM.Task.Practice Mail Book", "Ann O'Neil");
            Assert.Equal((Ann, 0), GetContactFromItem());
        }

        [Fact]
        public void ContactLookUpWithMissingMailBookFoldersShowsTheMessageAndGivesNull()
        {
            OpenTask("IPM.Task.Practice Mail Book", "Bob Stone");
            // This replaces the path recorded at ItemLoad with one naming an Archive folder that
            // was never added. The expected result is one message box and null.
            SharesModule._PublicFolderFullPath = "\\\\Public Folders\\Archive\\Mail Book";
            Assert.Equal((null, 1), GetContactFromItem());
        }

        [Fact]
        public void CurrentContactIsRememberedAndGivenBack()
        {
            // The field is static, so it is cleared first. With no contact, GetContactItem gives
            // "" and not null.
            SharesModule._oOutlookContactItem = null;
            Assert.Equal("", Contacts.GetContactItem());
            Contacts.CurrentContactSelected(Ann);
            Assert.Same(Ann, Contacts.GetContactItem());
            Assert.Same(Ann, SharesModule.CURRENTCONTACT);
        }

        [Fact]
        public void ContactsDialogShowsOnlyTheDefaultContactsList()
        {
            StringWriter output = new StringWriter();
            TextWriter console = System.Console.Out;
            // Display writes to the console, so output is captured here and the console is
            // restored even if the call throws.
            System.Console.SetOut(output);
            try
            {
                Contacts.ShowContactsInDialog();
            }
            finally
            {
                System.Console.SetOut(console);
            }
            Assert.Equal("Select Names: Contacts, only this list: True", output.ToString().Trim());
        }
    }
}
