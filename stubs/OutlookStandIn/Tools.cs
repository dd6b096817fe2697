// Stand-in for the VSTO runtime (Microsoft.Office.Tools.*): the add-in's base class, its Factory, the
// ribbon designer's controls and the collections that Globals.cs calls. The ribbons are not drawn:
// Outlook's part, which shows them in inspectors, is in Outlook.cs beside this file.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;

namespace Microsoft.Office.Tools.Outlook
{
    public class Factory
    {
        private readonly Ribbon.RibbonFactory _ribbonFactory = new Ribbon.RibbonFactory();

        public Ribbon.RibbonFactory GetRibbonFactory()
        {
            return _ribbonFactory;
        }
    }

    public interface IFormRegion
    {
    }

    public class FormRegionCollectionBase : ReadOnlyCollection<IFormRegion>
    {
        public FormRegionCollectionBase(IList<IFormRegion> list) : base(list)
        {
        }
    }

    /// <summary>
    /// The base of an add-in's start class, which Outlook makes and starts.
    /// </summary>
    public abstract class OutlookAddInBase
    {
        public event EventHandler Startup;

        /// <summary>
        /// What the add-in hands to other programs, such as a form's script.
        /// </summary>
        public object AutomationObject { get; private set; }

        protected virtual object RequestComAddInAutomationService()
        {
            return null;
        }

        /// <summary>
        /// The form regions of the add-in, which has none.
        /// </summary>
        public IList<IFormRegion> GetFormRegions()
        {
            return new List<IFormRegion>();
        }

        /// <summary>
        /// The add-in's form regions in one window, as a collection of the given type.
        /// </summary>
        public object GetFormRegions(object window, Type collectionType)
        {
            return Activator.CreateInstance(collectionType, GetFormRegions());
        }

        internal void Start()
        {
            AutomationObject = RequestComAddInAutomationService();
            Startup?.Invoke(this, EventArgs.Empty);
        }
    }
}

namespace Microsoft.Office.Tools.Ribbon
{
    public delegate void RibbonUIEventHandler(object sender, RibbonUIEventArgs e);

    public delegate void RibbonControlEventHandler(object sender, RibbonControlEventArgs e);

    public class RibbonUIEventArgs : EventArgs
    {
    }

    public class RibbonControlEventArgs : EventArgs
    {
    }

    public class RibbonFactory
    {
        /// <summary>
        /// The ribbons shown so far, in any window.
        /// </summary>
        internal readonly List<RibbonBase> Ribbons = new List<RibbonBase>();

        public RibbonTab CreateRibbonTab()
        {
            return new RibbonTab();
        }

        public RibbonGroup CreateRibbonGroup()
        {
            return new RibbonGroup();
        }

        public RibbonButton CreateRibbonButton()
        {
            return new RibbonButton();
        }

        public RibbonMenu CreateRibbonMenu()
        {
            return new RibbonMenu();
        }
    }

    public class RibbonBase : Component
    {
        public RibbonBase(RibbonFactory factory)
        {
            Factory = factory;
        }

        public RibbonFactory Factory { get; }
        public string Name { get; set; }

        /// <summary>
        /// The ribbons of Outlook's windows this one is made for, such as Microsoft.Outlook.Task.
        /// </summary>
        public string RibbonType { get; set; }

        /// <summary>
        /// The window that shows the ribbon.
        /// </summary>
        public object Context { get; internal set; }

        public List<RibbonTab> Tabs { get; } = new List<RibbonTab>();

        public event RibbonUIEventHandler Load;

        internal void OnLoad()
        {
            Load?.Invoke(this, new RibbonUIEventArgs());
        }
    }

    public class RibbonCollectionBase
    {
        private readonly RibbonFactory _factory;
        private object _context;

        public RibbonCollectionBase(RibbonFactory factory)
        {
            _factory = factory;
        }

        /// <summary>
        /// The newest shown ribbon of that type, in this collection's window if it has one.
        /// </summary>
        protected T GetRibbon<T>() where T : RibbonBase
        {
            return _factory.Ribbons.OfType<T>().LastOrDefault(r => _context == null || r.Context == _context);
        }

        protected T GetRibbonContextCollection<T>(object context) where T : RibbonCollectionBase
        {
            T collection = (T)Activator.CreateInstance(typeof(T), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                null, new object[] { _factory }, null);
            collection._context = context;
            return collection;
        }
    }

    public class RibbonComponent
    {
        public string Name { get; set; }
        public string Label { get; set; }
        public object Tag { get; set; }

        public void SuspendLayout()
        {
        }

        public void ResumeLayout(bool performLayout)
        {
        }

        public void PerformLayout()
        {
        }
    }

    public class RibbonTab : RibbonComponent
    {
        public List<RibbonGroup> Groups { get; } = new List<RibbonGroup>();
    }

    public class RibbonGroup : RibbonComponent
    {
        public List<RibbonControl> Items { get; } = new List<RibbonControl>();
    }

    public class RibbonControl : RibbonComponent
    {
        public string OfficeImageId { get; set; }
        public bool ShowImage { get; set; }
    }

    public class RibbonMenu : RibbonControl
    {
        public List<RibbonControl> Items { get; } = new List<RibbonControl>();
        public Core.RibbonControlSize ControlSize { get; set; }
        public string Description { get; set; }
        public bool Dynamic { get; set; }
        public string KeyTip { get; set; }
    }

    public class RibbonButton : RibbonControl
    {
        public Image Image { get; set; }

        public event RibbonControlEventHandler Click;

        /// <summary>
        /// Clicks the button, as a user does.
        /// </summary>
        public void PerformClick()
        {
            Click?.Invoke(this, new RibbonControlEventArgs());
        }
    }
}
