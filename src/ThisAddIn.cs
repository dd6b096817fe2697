using System;
using Microsoft.Office.Tools.Outlook;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace PracticeMailbookAddIn
{
    internal sealed partial class Globals
    {
        private static ThisAddIn _ThisAddIn;
    }

    /// <summary>
    /// The add-in's start class, which Outlook loads.
    /// </summary>
    public sealed class ThisAddIn : OutlookAddInBase
    {
        internal Outlook.Application Application;

        public ThisAddIn(Factory factory, Outlook.Application application)
        {
            Globals.Factory = factory;
            Application = application;
            Globals.ThisAddIn = this;
            this.Startup += new EventHandler(ThisAddIn_Startup);
        }

        private void ThisAddIn_Startup(object sender, EventArgs e)
        {
            SharesModule._oObjOutlookApp = Application;
            Application.ItemLoad += new Outlook.ItemLoadEventHandler(Application_ItemLoad);
        }

        /// <summary>
        /// Keeps the task item being opened, which the ribbon's Load reads, and the full path of its
        /// folder.
        /// </summary>
        private void Application_ItemLoad(object Item)
        {
            if (Item is Outlook.TaskItem oTaskItem)
            {
                SharesModule._oCurentItemLoad = oTaskItem;
                SharesModule._PublicFolderFullPath = ((Outlook.MAPIFolder)oTaskItem.Parent).FolderPath;
            }
        }

        /// <summary>
        /// The contact class that other programs reach through the add-in.
        /// </summary>
        protected override object RequestComAddInAutomationService()
        {
            return new ContactClass();
        }
    }
}
