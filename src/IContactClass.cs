namespace PracticeMailbookAddIn
{
    /// <summary>
    /// The contact class's members that other programs reach through the add-in
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface IContactClass
    {
        object GetContactItem();

        object GetContactFromItem(object inItem);

        void CurrentContactSelected(object inItem);

        void ShowContactsInDialog();
    }
}
