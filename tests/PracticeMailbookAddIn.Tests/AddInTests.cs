using System.ComponentModel;
using System.Linq;
using Microsoft.Office.Interop.Outlook;
using Microsoft.Office.Tools.Ribbon;
using Xunit;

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

        static AddInTests()
        {
            MailBook = OutlookApp.Session.Folders.Add("Public Folders").Folders.Add("Practice").Folders.Add("Mail Book");
            OutlookApp.LoadAddIn("PracticeMailbookAddIn.ThisAddIn, PracticeMailbookAddIn");
        }

        private static Inspector OpenTask(string messageClass, string contactNames = "")
        {
            return OutlookApp.OpenInspector(MailBook.Items.Add(new TaskItem { MessageClass = messageClass, ContactNames = contactNames }));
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
            string[] handlers = { "buttonOpenELLERAWebsite_Click", "buttonOpenKnowledgeBase_Click", "buttonOpenELLERAHelpDeskQS_Click" };
            for (int i = 0; i < handlers.Length; i++)
            {
                // Mono finds no handler for a web address, so Process.Start ends in an exception.
                Win32Exception ex = Assert.Throws<Win32Exception>(() => ((RibbonButton)ribbon.HelpMenu.Items[i]).PerformClick());
                Assert.Contains("SharesModule." + handlers[i], ex.StackTrace);
                Assert.Contains("Process.Start", ex.StackTrace);
            }
        }
    }
}
