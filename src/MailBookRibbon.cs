/*
 * Shows this ribbon only for tasks of the custom mail-book message class and, for those, adds
 * three Help menu buttons at run time. Each button's Click forwards to a static method in
 * SharesModule. The Load check reads the task stored in SharesModule, which must be set before
 * Outlook loads the ribbon.
 */
using System;
using Microsoft.Office.Tools.Ribbon;
using Outlook = Microsoft.Office.Interop.Outlook;
using Microsoft.Office.Tools;


#pragma warning disable 1591

namespace PracticeMailbookAddIn
{
    public partial class MailBookRibbon
    {
        private void MailBookRibbon_Load(object sender, RibbonUIEventArgs e)
        {
            // The match is a case-sensitive substring test, so a longer class such as
            // "IPM.Task.Practice Mail Book.Custom" also passes; a null stored task throws here.
            if (!SharesModule._oCurentItemLoad.MessageClass.Contains("IPM.Task.Practice Mail Book"))
            {
                // Tasks of any other class get no ribbon: it is disposed instead of shown.
                this.Dispose();
            }
            else
            {
                CreateRibbonMenuHelpComponent();
            }
        }


        private void CreateRibbonMenuHelpComponent()
        {
            try
            {
                // Assigning the property runs its setter, which subscribes the Click handler, so
                // the handler is not attached by hand.
                oRibbonButtonWebSiteMenu = Factory.CreateRibbonButton();
                oRibbonButtonWebSiteMenu.Tag = "ELLERA Website";
                oRibbonButtonWebSiteMenu.Label = "ELLERA Website";
                oRibbonButtonWebSiteMenu.OfficeImageId = "OpenStartPage";
                HelpMenu.Items.Add(oRibbonButtonWebSiteMenu);

                oRibbonButtonKBMenu = Factory.CreateRibbonButton();
                oRibbonButtonKBMenu.Label = "Technical Support";
                oRibbonButtonKBMenu.OfficeImageId = "VisualBasicReferences";
                HelpMenu.Items.Add(oRibbonButtonKBMenu);

                oRibbonButtonJoinMeetingMenu = Factory.CreateRibbonButton();
                oRibbonButtonJoinMeetingMenu.Label = "Join a Meeting";
                // Found by the key set in the designer's image list; an unknown key yields no
                // image.
                oRibbonButtonJoinMeetingMenu.Image = ImageListRibbon.Images["teamviewer.gif"];
                HelpMenu.Items.Add(oRibbonButtonJoinMeetingMenu);
            }

            catch (System.Exception oException)
            {
            }
        }


        private void oRibbonButtonJoinMeetingMenu_Click(object sender, RibbonControlEventArgs e)
        {
            SharesModule.buttonOpenELLERAHelpDeskQS_Click();
        }

        private void oRibbonButtonKBMenu_Click(object sender, RibbonControlEventArgs e)
        {
            SharesModule.buttonOpenKnowledgeBase_Click();
        }

        private void oRibbonButtonWebSiteMenu_Click(object sender, RibbonControlEventArgs e)
        {
            SharesModule.buttonOpenELLERAWebsite_Click();
        }
    }
}
#pragma warning restore 1591
