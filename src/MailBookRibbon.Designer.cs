#pragma warning disable 1591

namespace PracticeMailbookAddIn
{
    partial class MailBookRibbon : Microsoft.Office.Tools.Ribbon.RibbonBase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        [System.Diagnostics.DebuggerNonUserCode()]
        public MailBookRibbon(System.ComponentModel.IContainer container)
            : this()
        {
            if ((container != null))
            {
                container.Add(this);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public MailBookRibbon()
                    : base(Globals.Factory.GetRibbonFactory())
        {
            this.Load += new Microsoft.Office.Tools.Ribbon.RibbonUIEventHandler(this.MailBookRibbon_Load);
            this.InitializeComponent();
        }
        
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try {
                if (disposing && (components != null)) {
                    components.Dispose();
                }
            }
            finally {
                base.Dispose(disposing);
            }
        }
        
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MailBookRibbon));
            this.TabMailBook = this.Factory.CreateRibbonTab();
            this.ConfigGroup = this.Factory.CreateRibbonGroup();
            this.GroupTemplates = this.Factory.CreateRibbonGroup();
            this.GroupHelp = this.Factory.CreateRibbonGroup();
            this.ImageListRibbon = new System.Windows.Forms.ImageList(this.components);
            this.ButtonSecuritySetup = this.Factory.CreateRibbonButton();
            this.ButtonPrinterSetup = this.Factory.CreateRibbonButton();
            this.ButtonSentEmail = this.Factory.CreateRibbonButton();
            this.ButtonPrint = this.Factory.CreateRibbonButton();
            this.ButtonGenerate = this.Factory.CreateRibbonButton();
            this.HelpMenu = this.Factory.CreateRibbonMenu();
            this.Group1 = this.Factory.CreateRibbonGroup();
            this.TabMailBook.SuspendLayout();
            this.ConfigGroup.SuspendLayout();
            this.GroupTemplates.SuspendLayout();
            this.GroupHelp.SuspendLayout();
            // 
            // TabMailBook
            // 
            this.TabMailBook.Groups.Add(this.Group1);
            this.TabMailBook.Groups.Add(this.ConfigGroup);
            this.TabMailBook.Groups.Add(this.GroupTemplates);
            this.TabMailBook.Groups.Add(this.GroupHelp);
            this.TabMailBook.Label = "Mailbook Setup";
            this.TabMailBook.Name = "TabMailBook";
            // 
            // ConfigGroup
            // 
            this.ConfigGroup.Items.Add(this.ButtonSecuritySetup);
            this.ConfigGroup.Items.Add(this.ButtonPrinterSetup);
            this.ConfigGroup.Label = "Configuration";
            this.ConfigGroup.Name = "ConfigGroup";
            // 
            // GroupTemplates
            // 
            this.GroupTemplates.Items.Add(this.ButtonSentEmail);
            this.GroupTemplates.Items.Add(this.ButtonPrint);
            this.GroupTemplates.Items.Add(this.ButtonGenerate);
            this.GroupTemplates.Label = "Templates";
            this.GroupTemplates.Name = "GroupTemplates";
            // 
            // GroupHelp
            // 
            this.GroupHelp.Items.Add(this.HelpMenu);
            this.GroupHelp.Name = "GroupHelp";
            // 
            // ImageListRibbon
            // 
            this.ImageListRibbon.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageListRibbon.ImageStream")));
            this.ImageListRibbon.TransparentColor = System.Drawing.Color.Transparent;
            this.ImageListRibbon.Images.SetKeyName(0, "ELLERALogo.bmp");
            this.ImageListRibbon.Images.SetKeyName(1, "email-letter-icon.jpg");
            this.ImageListRibbon.Images.SetKeyName(2, "teamviewer.gif");
            this.ImageListRibbon.Images.SetKeyName(3, "AddNewMailBook.bmp");
            this.ImageListRibbon.Images.SetKeyName(4, "Config.bmp");
            this.ImageListRibbon.Images.SetKeyName(5, "Mailbook.bmp");
            // 
            // ButtonSecuritySetup
            // 
            this.ButtonSecuritySetup.Label = "Security";
            this.ButtonSecuritySetup.Name = "ButtonSecuritySetup";
            this.ButtonSecuritySetup.OfficeImageId = "MenuInvite";
            this.ButtonSecuritySetup.ShowImage = true;
            // 
            // ButtonPrinterSetup
            // 
            this.ButtonPrinterSetup.Label = "Printer";
            this.ButtonPrinterSetup.Name = "ButtonPrinterSetup";
            this.ButtonPrinterSetup.OfficeImageId = "OLPrintOptions";
            this.ButtonPrinterSetup.ShowImage = true;
            // 
            // ButtonSentEmail
            // 
            this.ButtonSentEmail.Label = "Sent Email ";
            this.ButtonSentEmail.Name = "ButtonSentEmail";
            this.ButtonSentEmail.OfficeImageId = "EnvelopesAndLabels";
            this.ButtonSentEmail.ShowImage = true;
            // 
            // ButtonPrint
            // 
            this.ButtonPrint.Label = "Print Label";
            this.ButtonPrint.Name = "ButtonPrint";
            this.ButtonPrint.OfficeImageId = "FilePrintSetup";
            this.ButtonPrint.ShowImage = true;
            // 
            // ButtonGenerate
            // 
            this.ButtonGenerate.Label = "Generate label";
            this.ButtonGenerate.Name = "ButtonGenerate";
            this.ButtonGenerate.OfficeImageId = "FileMenuSendHeader";
            this.ButtonGenerate.ShowImage = true;
            // 
            // HelpMenu
            // 
            this.HelpMenu.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.HelpMenu.Description = "Practice Maillbook Help";
            this.HelpMenu.Dynamic = true;
            this.HelpMenu.KeyTip = "F2";
            this.HelpMenu.Label = "Help";
            this.HelpMenu.Name = "HelpMenu";
            this.HelpMenu.OfficeImageId = "Help";
            this.HelpMenu.ShowImage = true;
            // 
            // Group1
            // 
            this.Group1.Name = "Group1";
            // 
            // MailBookRibbon
            // 
            this.Name = "MailBookRibbon";
            this.RibbonType = "Microsoft.Outlook.Task";
            this.Tabs.Add(this.TabMailBook);
            this.TabMailBook.ResumeLayout(false);
            this.TabMailBook.PerformLayout();
            this.ConfigGroup.ResumeLayout(false);
            this.ConfigGroup.PerformLayout();
            this.GroupTemplates.ResumeLayout(false);
            this.GroupTemplates.PerformLayout();
            this.GroupHelp.ResumeLayout(false);
            this.GroupHelp.PerformLayout();

        }

        #endregion

        internal virtual Microsoft.Office.Tools.Ribbon.RibbonTab TabMailBook { get; set; }
        internal virtual Microsoft.Office.Tools.Ribbon.RibbonGroup ConfigGroup { get; set; }
        internal virtual Microsoft.Office.Tools.Ribbon.RibbonGroup GroupHelp { get; set; }
        internal virtual Microsoft.Office.Tools.Ribbon.RibbonMenu HelpMenu { get; set; }
        internal virtual Microsoft.Office.Tools.Ribbon.RibbonButton ButtonSentEmail { get; set; }
        internal virtual Microsoft.Office.Tools.Ribbon.RibbonGroup GroupTemplates { get; set; }
        internal virtual System.Windows.Forms.ImageList ImageListRibbon { get; set; }
        internal virtual Microsoft.Office.Tools.Ribbon.RibbonButton ButtonPrint { get; set; }
        internal virtual Microsoft.Office.Tools.Ribbon.RibbonButton ButtonGenerate { get; set; }
        internal virtual Microsoft.Office.Tools.Ribbon.RibbonButton ButtonSecuritySetup { get; set; }
        internal virtual Microsoft.Office.Tools.Ribbon.RibbonButton ButtonPrinterSetup { get; set; }
        internal virtual Microsoft.Office.Tools.Ribbon.RibbonGroup Group1 { get; set; }

        private Microsoft.Office.Tools.Ribbon.RibbonButton _oRibbonButtonWebSiteMenu;
        private Microsoft.Office.Tools.Ribbon.RibbonButton oRibbonButtonWebSiteMenu

        {
            get
            {
                return this._oRibbonButtonWebSiteMenu;
            }

            set
            {
                if ((this._oRibbonButtonWebSiteMenu != null))
                {
                    this._oRibbonButtonWebSiteMenu.Click -= new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.oRibbonButtonWebSiteMenu_Click);
                }

                this._oRibbonButtonWebSiteMenu = value;
                if ((this._oRibbonButtonWebSiteMenu != null))
                {
                    this._oRibbonButtonWebSiteMenu.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.oRibbonButtonWebSiteMenu_Click);
                }
            }
        }

        private Microsoft.Office.Tools.Ribbon.RibbonButton _oRibbonButtonKBMenu;
        private Microsoft.Office.Tools.Ribbon.RibbonButton oRibbonButtonKBMenu

        {
            get
            {
                return this._oRibbonButtonKBMenu;
            }

            set
            {
                if ((this._oRibbonButtonKBMenu != null))
                {
                    this._oRibbonButtonKBMenu.Click -= new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.oRibbonButtonKBMenu_Click);
                }

                this._oRibbonButtonKBMenu = value;
                if ((this._oRibbonButtonKBMenu != null))
                {
                    this._oRibbonButtonKBMenu.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.oRibbonButtonKBMenu_Click);
                }
            }
        }

        private Microsoft.Office.Tools.Ribbon.RibbonButton _oRibbonButtonJoinMeetingMenu;
        private Microsoft.Office.Tools.Ribbon.RibbonButton oRibbonButtonJoinMeetingMenu

        {
            get
            {
                return this._oRibbonButtonJoinMeetingMenu;
            }

            set
            {
                if ((this._oRibbonButtonJoinMeetingMenu != null))
                {
                    this._oRibbonButtonJoinMeetingMenu.Click -= new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.oRibbonButtonJoinMeetingMenu_Click);
                }

                this._oRibbonButtonJoinMeetingMenu = value;
                if ((this._oRibbonButtonJoinMeetingMenu != null))
                {
                    this._oRibbonButtonJoinMeetingMenu.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.oRibbonButtonJoinMeetingMenu_Click);
                }
            }
        }
    }
}

#pragma warning restore 1591
