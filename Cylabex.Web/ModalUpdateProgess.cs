/*
 * An UpdateProgress control that shows itself as a modal popup on the client. GetScriptReferences
 * yields the base scripts, then the AjaxControlToolkit ModalPopupExtender scripts, then the
 * embedded Cylabex.Web.ModalUpdateProgress.js. The extender scripts are computed once and shared
 * by every instance through a static field. GetScriptDescriptors builds one descriptor for the
 * client type from the property values, turning server IDs into client IDs.
 */
using System;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Handlers;
using System.Web.Script;
using System.Collections.Generic;
using AjaxControlToolkit;

namespace Cylabex.Web
{
    /// <summary>
    /// UpdateProgress shown as a modal popup; its popup, shadow, drag and position settings go to
    /// the client type Cylabex.Web.ModalUpdateProgress.
    /// </summary>
    public class ModalUpdateProgess : UpdateProgress
    {
        private string _BackgroundCssClass;
        private bool _DropShadow;
        private bool _Drag;
        /// <summary>
        /// X and Y start at -1 and are passed to the client unchanged when the page does not set
        /// them.
        /// </summary>
        private int _X = -1;
        private int _Y = -1;
        private string _PopupDragHandleControlID;
        /// <summary>
        /// Shared by all instances and all requests; it stays null until the first
        /// GetExtenderReferences call fills it.
        /// </summary>
        private static IEnumerable<ScriptReference> extenderReferences = null;

        public string BackgroundCssClass
        {
            get
            {
                return _BackgroundCssClass;
            }
            set
            {
                _BackgroundCssClass = value;
            }
        }
        public bool DropShadow
        {
            get
            {
                return _DropShadow;
            }
            set
            {
                _DropShadow = value;
            }
        }
        public bool Drag
        {
            get
            {
                return _Drag;
            }
            set
            {
                _Drag = value;
            }
        }
        public int X
        {
            get 
            {
                return _X;
            }
            set 
            {
                _X = value;
            }
        }
        public int Y
        {
            get
            {
                return _Y;
            }
            set
            {
                _Y = value;
            }
        }

        /// <summary>
        /// Holds a server ID. GetScriptDescriptors resolves it to a ClientID before sending it to
        /// the client.
        /// </summary>
        [IDReferenceProperty(typeof(WebControl))]
        public string PopupDragHandleControlID
        {
            get
            {
                return this._PopupDragHandleControlID;
            }
            set
            {
                this._PopupDragHandleControlID = value;
            }
        }

        /// <summary>
        /// The control's own script comes last, after the base and extender references.
        /// </summary>
        protected override IEnumerable<ScriptReference> GetScriptReferences()
        {
            foreach (ScriptReference reference in this.GetBaseScriptReferences())
            {
                yield return reference;
            }
            
            foreach (ScriptReference reference in this.GetExtenderReferences())
            {
                yield return reference;
            }
            yield return new ScriptReference { Assembly = typeof(ModalUpdateProgess).Assembly.FullName, Name = "Cylabex.Web.ModalUpdateProgress.js" };
        }

        /// <summary>
        /// Lets the iterator in GetScriptReferences reach the base implementation without using
        /// base inside the iterator body, where that access produces unverifiable code.
        /// </summary>
        protected IEnumerable<ScriptReference> GetBaseScriptReferences()
        {
            return base.GetScriptReferences();
        }

        private IEnumerable<ScriptReference> GetExtenderReferences()
        {
            // Double-checked locking. The outer check skips the lock once the cache is filled. The
            // inner check keeps a second waiting thread from rebuilding the list. A throwaway
            // ModalPopupExtender is created only so it can be asked for its references.
            if (extenderReferences == null)
            {
                lock (typeof(ModalUpdateProgess))
                {
                    if (extenderReferences == null)
                    {
                        extenderReferences = ((IExtenderControl)new ModalPopupExtender()).GetScriptReferences();
                    }
                }
            }

            return extenderReferences;
        }

        /// <summary>
        /// Hidden from serialization, the property grid and IntelliSense. The property still reads
        /// and writes the base value.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new bool DynamicLayout
        {
            get { return base.DynamicLayout; }
            set { base.DynamicLayout = value; }
        }

        protected override IEnumerable<ScriptDescriptor> GetScriptDescriptors()
        {
            // Yields nothing when there is no page, when partial rendering is unsupported, or when
            // the control is invisible.
            if (this.Page != null && ScriptManager.GetCurrent(this.Page).SupportsPartialRendering && this.Visible)
            {
                ScriptControlDescriptor descriptor = new ScriptControlDescriptor("Cylabex.Web.ModalUpdateProgress", this.ClientID);
                // Stays null when the ID is empty, cannot be found or is not an UpdatePanel. The
                // client then receives null.
                string associatedUpdatePanelId = null;
                if (!String.IsNullOrEmpty(AssociatedUpdatePanelID))
                {
                    UpdatePanel updatePanel = FindTargetControl(AssociatedUpdatePanelID, this, true) as UpdatePanel;
                    if (updatePanel != null)
                    {
                        associatedUpdatePanelId = updatePanel.ClientID;
                    }
                }
                descriptor.AddProperty("associatedUpdatePanelId", associatedUpdatePanelId);
                descriptor.AddProperty("displayAfter", DisplayAfter);

                descriptor.AddProperty("backgroundCssClass", this.BackgroundCssClass);
                descriptor.AddProperty("dropShadow", this.DropShadow);
                descriptor.AddProperty("drag", this.Drag);
                descriptor.AddProperty("x", this.X);
                descriptor.AddProperty("y", this.Y);
                // The property is left off the descriptor entirely when the ID is null or
                // FindControl finds nothing in this control's naming container.
                if (this.PopupDragHandleControlID != null)
                {
                    Control control = this.FindControl(this.PopupDragHandleControlID);
                    if (control != null)
                    {
                        descriptor.AddProperty("popupDragHandleControlID", control.ClientID);
                    }
                }
                yield return descriptor;
            }
            yield break;
        }

        /// <summary>
        /// With searchNamingContainers set, the search climbs through the naming containers and
        /// stops at the first match, at the page, or when there is no container left. For example,
        /// for a control inside a user control on a page, the user control is searched first, then
        /// the page. Otherwise only the control itself is searched.
        /// </summary>
        private Control FindTargetControl(string controlID, Control control, bool searchNamingContainers)
        {
            Control target;
            if (searchNamingContainers)
            {
                Control namingContainer = control;
                target = null;
                do
                {
                    namingContainer = namingContainer.NamingContainer;
                    if (namingContainer == null)
                    {
                        break;
                    }
                    target = namingContainer.FindControl(controlID);
                }
                while ((target == null) && (namingContainer != control.Page));
            }
            else
            {
                target = control.FindControl(controlID);
            }
            return target;
        }

        
    }
}
