/*
 * Gives controls a HelpContextID property through the WinForms extender-provider mechanism and
 * opens the help file at that topic when a control raises HelpRequested. A second class hides help
 * whenever its help namespace file does not exist, except in design mode.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace qualelia.Utility.Help
{
    [ProvideProperty("HelpContextID", typeof(Control))]
    public class ContextIDHelpProvider : Component, IExtenderProvider
    {
        String helpFile;
        /// <summary>
        /// Maps each control to its ContextID. Entries are created on first access with -1, meaning
        /// no topic, and are never removed.
        /// </summary>
        Hashtable properties;

        public ContextIDHelpProvider()
        {
            properties = new Hashtable();
            helpFile = String.Empty;
        }

        public ContextIDHelpProvider(IContainer parent)
            : this()
        {
            parent.Add(this);
        }

        public ContextIDHelpProvider(String helpFile)
            : this()
        {
            this.helpFile = helpFile;
        }

        public bool CanExtend(Object o)
        {
            return (o is Control);
        }

        public String HelpFile
        {
            get { return helpFile; }
            set { helpFile = value; }
        }

        /// <summary>
        /// Only a change to or from -1 subscribes or unsubscribes, so the handler is attached once.
        /// Changing 5 to 7 only updates the stored id.
        /// </summary>
        public void SetHelpContextID(Control ctrl, int value)
        {
            ContextID ctxId = GetContextId(ctrl);
            if (ctxId.ID == value)
                return;
            if (ctxId.ID == -1)
                ctrl.HelpRequested += new HelpEventHandler(OnHelpRequested);
            else if (value == -1)
                ctrl.HelpRequested -= new HelpEventHandler(OnHelpRequested);
            ctxId.ID = value;
        }

        public int GetHelpContextID(Control ctrl)
        {
            return GetContextId(ctrl).ID;
        }

        /// <summary>
        /// The Windows Forms designer finds ShouldSerializeHelpContextID and ResetHelpContextID by
        /// name.
        /// </summary>
        bool ShouldSerializeHelpContextID(Control ctrl)
        {
            return (GetContextId(ctrl).ID != -1);
        }

        void ResetHelpContextID(Control ctrl)
        {
            this.SetHelpContextID(ctrl, -1);
        }

        /// <summary>
        /// Even a read adds an entry for an unknown control.
        /// </summary>
        ContextID GetContextId(Control ctrl)
        {
            ContextID ctxId = properties[ctrl] as ContextID;
            if (ctxId == null)
            {
                ctxId = new ContextID(-1);
                properties[ctrl] = ctxId;
            }
            return ctxId;
        }

        /// <summary>
        /// If no help file is set or the id is -1, Handled stays false, so other handling can still
        /// run.
        /// </summary>
        void OnHelpRequested(Object sender, HelpEventArgs hlpevent)
        {
            Control ctrl = sender as Control;
            if (ctrl == null || helpFile == String.Empty)
                return;
            ContextID ctxId = GetContextId(ctrl);
            if (ctxId.ID != -1)
            {
                System.Windows.Forms.Help.ShowHelp(ctrl, helpFile, HelpNavigator.TopicId, ctxId.ID);
                hlpevent.Handled = true;
            }
        }

        /// <summary>
        /// A reference type, so changing ID through GetContextId updates the stored entry.
        /// </summary>
        class ContextID
        {
            public int ID;

            public ContextID(int val)
            {
                ID = val;
            }
        }
    }

    public class HelpProviderEx : HelpProvider
    {
        protected bool bEnabled;

        public HelpProviderEx()
            : base()
        {
            bEnabled = true;
        }

        public bool Enabled { get { return bEnabled; } }

        public override string HelpNamespace
        {
            get { return base.HelpNamespace; }
            set
            {
                base.HelpNamespace = value;
                // Enabled is recomputed only when the namespace is set.
                bEnabled = System.IO.File.Exists(value);
            }
        }

        public override bool GetShowHelp(Control ctl)
        {
            return (bEnabled || DesignMode) && base.GetShowHelp(ctl);
        }
    }
}
