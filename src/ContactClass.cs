using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Outlook = Microsoft.Office.Interop.Outlook;
using Microsoft.Office.Tools.Outlook;
using Microsoft.Office.Tools;

namespace PracticeMailbookAddIn
{ 
    /// <summary>
    /// COM visible contact class exposed by the add-in
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class ContactClass : IContactClass
    {
        /// <summary>
        /// Do nothing (constructor)
        /// </summary>
        public ContactClass()
        {
        }

        /// <summary>
        /// Return the ContactItem (if there is one)
        /// </summary>
        /// <returns></returns>
        public object GetContactItem()
        {
            // With no contact remembered, the caller gets an empty string, never null.
            if (SharesModule._oOutlookContactItem != null)
            {
                return SharesModule._oOutlookContactItem;
            }
            return string.Empty;
        }

        /// <summary>
        /// Return the ContactItem from an existing contact (not one currently selected)
        /// </summary>
        /// <param name="inItem"></param>
        /// <returns></returns>
        public object GetContactFromItem(object inItem)
        {
            // inItem is never read. The task comes from SharesModule._oCurentItemLoad and the
            // folders from _PublicFolderFullPath.
            Outlook.MAPIFolder oRootSub = null;
            Outlook.MAPIFolder oSub = null;
            Outlook.MAPIFolder oContact = null;
            Outlook.NameSpace oOutlookNamespace = null;
            Outlook.MAPIFolder oRoot = null;
            Outlook.ContactItem oContactItem = null;
            Outlook.Items items;

            try
            {
                // With no opened task this returns null and shows no message.
                if (SharesModule._oCurentItemLoad != null)
                {
                    try
                    {
                        // If GetNamespace throws, the session's folders are used instead.
                        oOutlookNamespace = SharesModule._oObjOutlookApp.GetNamespace("MAPI");
                    }
                    catch (Exception ex)
                    {
                        oOutlookNamespace = null;
                    }
                    // Both separators split, and empty segments are skipped. "\\\\Public
                    // Folders\\Practice\\Mail Book" gives two empty segments and then three folder
                    // names.
                    string[] arrFolderNames = SharesModule._PublicFolderFullPath.Split('/', '\\');
                    foreach (var sFolderName in arrFolderNames)
                    {
                        if (sFolderName != "")
                        {
                            // The first name is looked up among the store roots and each later one
                            // under oSub.
                            if (oRootSub == null)
                            {
                                if (oOutlookNamespace != null)
                                {
                                    oRootSub = oOutlookNamespace.Folders[sFolderName];
                                }
                                else
                                {
                                    oRootSub = SharesModule._oObjOutlookApp.Session.Folders[sFolderName];
                                }
                            }
                            else
                            {
                                oRootSub = oSub.Folders[sFolderName];
                            }
                            // oSub, the parent for the next segment, moves down only to a folder
                            // that has subfolders and whose name matches ignoring case.
                            if (oRootSub.Folders.Count > 0)
                            {
                                if (oRootSub.Name.ToLower().Equals(sFolderName.ToLower()))
                                {
                                    oSub = oRootSub;
                                }
                            }
                        }
                    }
                    // The parent of the path's last folder is searched, so with a path ending in
                    // Practice\Mail Book it is Practice.
                    oRoot = (Outlook.MAPIFolder)oRootSub.Parent;

                    foreach (Outlook.MAPIFolder oFolder in oRoot.Folders)
                    {
                        // The first folder whose name contains "practice contact" in any case is
                        // used, so "Practice Contacts" matches.
                        if (oFolder.Name.ToLower().Contains("practice contact"))
                        {
                            oContact = oFolder;
                            break;
                        }
                    }

                    if (oContact != null)
                    {
                        items = oContact.Items;
                        try
                        {
                            // The filter quotes the name in single quotes, so an apostrophe is
                            // doubled. "Ann O'Neil" becomes 'Ann O''Neil'.
                            if (SharesModule._oCurentItemLoad.ContactNames.Contains("\'"))
                            {
                                oContactItem = (Outlook.ContactItem)items.Find("[FullName]='" + SharesModule._oCurentItemLoad.ContactNames.Replace("\'", "\'\'") + "'");
                            }
                            else
                            {
                                // The whole ContactNames value is matched as one full name, and
                                // with no match the result stays null.
                                oContactItem = (Outlook.ContactItem)items.Find("[FullName]='" + SharesModule._oCurentItemLoad.ContactNames + "'");
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failed Find shows a message box and null is returned.
                            Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly, null);
                        }
                    }
                    return oContactItem;
                }
            }
            catch (Exception ex)
            {
                // A folder missing on the path ends here: one message box, then null.
                Interaction.MsgBox("GetContactFromItem; - Object pass currently not supported" + Environment.NewLine +
                    "Error: " + ex.Message, MsgBoxStyle.OkOnly, null);
            }
            return null;
        }

        /// <summary>
        /// Object passed is the current item
        /// </summary>
        /// <param name="inItem"></param>
        public void CurrentContactSelected(object inItem)
        {
            try
            {
                // Anything that is not a contact item stores null.
                SharesModule._oOutlookContactItem = inItem as Outlook.ContactItem;
            }
            catch (Exception ex)
            {
                Interaction.MsgBox("Object pass currently not supported" + Environment.NewLine +
                    "Error: " + ex.Message, MsgBoxStyle.OkOnly, null);
            }
        }

        /// <summary>
        /// Show the select names dialog limited to the contacts address list
        /// </summary>
        public void ShowContactsInDialog()
        {
            Outlook.AddressList oContactsAdd = null;
            Outlook.SelectNamesDialog oList;
            Outlook.NameSpace oNS = SharesModule._oObjOutlookApp.Session;
            Outlook.Folder oContactsFolder = (Outlook.Folder)oNS.GetDefaultFolder(Microsoft.Office.Interop.Outlook.OlDefaultFolders.olFolderContacts);

            // If no list matches, oContactsAdd is left as the last list. Lists without a contacts
            // folder give null, hence the ?. operator.
            foreach (Outlook.AddressList oAddWork in oNS.AddressLists)
            {
                oContactsAdd = oAddWork;
                if (oAddWork.GetContactsFolder()?.EntryID == oContactsFolder.EntryID)
                {
                    break;
                }
            }
            oList = oNS.GetSelectNamesDialog();

            oList.InitialAddressList = oContactsAdd;
            oList.ShowOnlyInitialAddressList = true;

            oList.Display();
            oList = null;
        }
    }
}
