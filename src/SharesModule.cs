/*
 * Holds add-in state in static fields, plus three helpers that each hand a fixed web address to
 * the shell, which opens it with the default handler. The ribbon reads the loaded task from here,
 * so that task must be assigned before the ribbon loads.
 */
using System.Windows;
using Microsoft.Office.Interop.Outlook;
using Microsoft.VisualBasic.CompilerServices;
using Application = Microsoft.Office.Interop.Outlook.Application;

namespace PracticeMailbookAddIn
{
    [StandardModule]
    internal sealed class SharesModule
    {
        public static ContactItem CURRENTCONTACT
        {
            get { return _oOutlookContactItem; }
        }

        //- open web site
        internal static void buttonOpenELLERAWebsite_Click()
        {
            System.Diagnostics.Process.Start("http://www.mailbook-vendor.example");
        }

        //- open web site
        internal static void buttonOpenELLERAHelpDeskQS_Click()
        {
            System.Diagnostics.Process.Start("http://downloads.mailbook-vendor.example/software/downloads/teamviewer/ELLERA Help Desk TeamViewer QS_en.exe");
        }

        //- open web site
        internal static void buttonOpenKnowledgeBase_Click()
        {
            System.Diagnostics.Process.Start("http://support.mailbook-vendor.example");
        }

        internal static Application _oObjOutlookApp;
        internal static TaskItem _oCurentItemLoad;
        /// <summary>
        /// Starts null, so CURRENTCONTACT returns null until code assigns a contact.
        /// </summary>
        internal static ContactItem _oOutlookContactItem = null;
        internal static string _PublicFolderFullPath = "";
    }
}
