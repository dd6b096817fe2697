// Stand-in for Outlook's object model (Microsoft.Office.Interop.Outlook, Microsoft.Office.Core): Outlook
// does not run here, so these plain classes hold the session, its folders and items, and play Outlook's
// part of loading an add-in and opening items in inspectors. Only what the add-in and its host call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using Microsoft.Office.Tools.Outlook;
using Microsoft.Office.Tools.Ribbon;

namespace Microsoft.Office.Interop.Outlook
{
    public delegate void ItemLoadEventHandler(object Item);

    /// <summary>
    /// Outlook itself: its session, the add-in it loads and the inspectors it opens.
    /// </summary>
    public class Application
    {
        private OutlookAddInBase _addIn;

        public NameSpace Session { get; } = new NameSpace();

        public event ItemLoadEventHandler ItemLoad;

        public NameSpace GetNamespace(string type)
        {
            return Session;
        }

        /// <summary>
        /// Loads the add-in whose start class the manifest names: made with its Factory, given this
        /// Application, then started.
        /// </summary>
        public OutlookAddInBase LoadAddIn(string startClass)
        {
            _addIn = (OutlookAddInBase)Activator.CreateInstance(Type.GetType(startClass, true), new Factory(), this);
            _addIn.Start();
            return _addIn;
        }

        /// <summary>
        /// Opens the item in a new inspector: ItemLoad first, then a fresh instance of each of the
        /// add-in's ribbons made for this kind of inspector, then its Load. A ribbon disposed during
        /// Load is not shown.
        /// </summary>
        public Inspector OpenInspector(OutlookItem item)
        {
            ItemLoad?.Invoke(item);
            Inspector inspector = new Inspector { CurrentItem = item };
            string ribbonId = "Microsoft.Outlook." + item.GetType().Name.Replace("Item", "");
            foreach (Type type in _addIn.GetType().Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(RibbonBase))))
            {
                RibbonBase ribbon = (RibbonBase)Activator.CreateInstance(type);
                if (!ribbon.RibbonType.Split(',').Contains(ribbonId))
                {
                    continue;
                }
                bool disposed = false;
                ribbon.Disposed += delegate { disposed = true; };
                ribbon.Context = inspector;
                ribbon.OnLoad();
                if (!disposed)
                {
                    inspector.Ribbons.Add(ribbon);
                    ribbon.Factory.Ribbons.Add(ribbon);
                }
            }
            return inspector;
        }
    }

    public class Inspector
    {
        public OutlookItem CurrentItem { get; internal set; }

        /// <summary>
        /// The ribbons shown in this inspector.
        /// </summary>
        public List<RibbonBase> Ribbons { get; } = new List<RibbonBase>();
    }

    public class Explorer
    {
    }

    public class NameSpace
    {
        public NameSpace()
        {
            Folders = new Folders(this);
        }

        public Folders Folders { get; }
        public List<AddressList> AddressLists { get; } = new List<AddressList>();
        public Dictionary<OlDefaultFolders, Folder> DefaultFolders { get; } = new Dictionary<OlDefaultFolders, Folder>();

        public MAPIFolder GetDefaultFolder(OlDefaultFolders folderType)
        {
            return DefaultFolders[folderType];
        }

        public SelectNamesDialog GetSelectNamesDialog()
        {
            return new SelectNamesDialog();
        }
    }

    public enum OlDefaultFolders
    {
        olFolderContacts = 10
    }

    public class AddressList
    {
        private readonly MAPIFolder _contactsFolder;

        public AddressList(string name, MAPIFolder contactsFolder)
        {
            Name = name;
            _contactsFolder = contactsFolder;
        }

        public string Name { get; }

        /// <summary>
        /// The contacts folder behind this list, or null for a list that has none: as in Outlook, a new
        /// object on each call, with the folder's EntryID.
        /// </summary>
        public MAPIFolder GetContactsFolder()
        {
            return _contactsFolder == null ? null : new MAPIFolder(_contactsFolder);
        }
    }

    /// <summary>
    /// Outlook's Select Names dialog, which here only says what it would show.
    /// </summary>
    public class SelectNamesDialog
    {
        public AddressList InitialAddressList { get; set; }
        public bool ShowOnlyInitialAddressList { get; set; }

        public void Display()
        {
            Console.WriteLine("Select Names: " + InitialAddressList?.Name + ", only this list: " + ShowOnlyInitialAddressList);
        }
    }

    public class MAPIFolder
    {
        internal MAPIFolder(string name, object parent)
        {
            Name = name;
            Parent = parent;
            Folders = new Folders(this);
            Items = new Items(this);
        }

        /// <summary>
        /// Another object for the same folder.
        /// </summary>
        internal MAPIFolder(MAPIFolder folder)
        {
            Name = folder.Name;
            Parent = folder.Parent;
            Folders = folder.Folders;
            Items = folder.Items;
            EntryID = folder.EntryID;
        }

        public string EntryID { get; } = Guid.NewGuid().ToString("N");
        public string Name { get; }
        public object Parent { get; }
        public Folders Folders { get; }
        public Items Items { get; }

        /// <summary>
        /// Such as \\Public Folders\All Public Folders\Practice.
        /// </summary>
        public string FolderPath
        {
            get { return (Parent is MAPIFolder folder ? folder.FolderPath : "\\") + "\\" + Name; }
        }
    }

    public class Folder : MAPIFolder
    {
        internal Folder(string name, object parent) : base(name, parent)
        {
        }
    }

    public class Folders : List<MAPIFolder>
    {
        private readonly object _parent;

        internal Folders(object parent)
        {
            _parent = parent;
        }

        /// <summary>
        /// The folder of that name, whatever its case.
        /// </summary>
        public MAPIFolder this[string name]
        {
            get
            {
                return Find(f => string.Equals(f.Name, name, StringComparison.OrdinalIgnoreCase))
                    ?? throw new COMException("The folder \"" + name + "\" could not be found.");
            }
        }

        public MAPIFolder Add(string name)
        {
            Folder folder = new Folder(name, _parent);
            Add(folder);
            return folder;
        }
    }

    public class Items : List<object>
    {
        private readonly MAPIFolder _folder;

        internal Items(MAPIFolder folder)
        {
            _folder = folder;
        }

        public OutlookItem Add(OutlookItem item)
        {
            item.Parent = _folder;
            base.Add(item);
            return item;
        }

        /// <summary>
        /// The first item that meets a filter such as [FullName]='O''Neil', where '' stands for one ',
        /// or null.
        /// </summary>
        public object Find(string filter)
        {
            Match match = Regex.Match(filter, @"^\[(\w+)\]\s*=\s*'((?:[^']|'')*)'$");
            if (!match.Success)
            {
                throw new COMException("Cannot parse condition. Error at \"" + filter + "\".");
            }
            string value = match.Groups[2].Value.Replace("''", "'");
            return this.FirstOrDefault(item => string.Equals(
                item.GetType().GetProperty(match.Groups[1].Value)?.GetValue(item) as string, value, StringComparison.OrdinalIgnoreCase));
        }
    }

    /// <summary>
    /// What every item kept in a folder has.
    /// </summary>
    public abstract class OutlookItem
    {
        public object Parent { get; internal set; }
    }

    public class TaskItem : OutlookItem
    {
        public string MessageClass { get; set; } = "IPM.Task";
        public string ContactNames { get; set; } = "";
    }

    public class ContactItem : OutlookItem
    {
        public string FullName { get; set; }
    }
}

namespace Microsoft.Office.Core
{
    public enum RibbonControlSize
    {
        RibbonControlSizeRegular,
        RibbonControlSizeLarge
    }
}
