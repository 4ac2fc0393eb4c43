/*
 * Hosts a COM viewer control on a Windows Forms form so code can set its properties, call its
 * methods and handle its events. AxHost creates the native control from the class id, then
 * AttachInterfaces stores its interface in ocx. Every property and method forwards to ocx, or
 * throws InvalidActiveXStateException while ocx is null. For events, CreateSink registers an
 * AxPDFQuickViewerEventMulticaster on the control's connection point. The control calls the
 * multicaster, which packs the arguments into an event object, raises the matching .NET event
 * through a Raise method, and copies any fields a handler changed back into the control's
 * by-reference parameters.
 */
namespace AxEVTAVEX
{
    using EVTAVEX;
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// DefaultEvent makes PrintStatus the event a designer wires up by default. The class id tells
    /// AxHost which registered COM class to host and is the same string passed to the base
    /// constructor.
    /// </summary>
    [DefaultEvent("PrintStatus"), AxHost.ClsidAttribute("{621111d3-0e3f-4aff-91ac-d3c9086a3c58}"), DesignTimeVisible(true)]
    public class AxPDFQuickViewer : AxHost
    {
        /// <summary>
        /// Interface of the hosted control, set by AttachInterfaces. It stays null until the native
        /// control exists, or if the cast there fails, and every property and method below checks
        /// for that state.
        /// </summary>
        private IPDFQuickViewer ocx;
        /// <summary>
        /// Sink object handed to the connection point; it is created in CreateSink and keeps this
        /// control as its parent so it can raise this control's events.
        /// </summary>
        private AxPDFQuickViewerEventMulticaster eventMulticaster;
        /// <summary>
        /// Registration returned by the connection point, which DetachSink disconnects through; it
        /// is only assigned if CreateSink gets past the multicaster and the advise.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Backing delegate for PrintStatus; it is null while no handler is subscribed, which is
        /// why RaiseOnPrintStatus invokes it with a null check. The four delegate fields below work
        /// the same way for their events.
        /// </summary>
        private IPDFQuickViewerEvents_PrintStatusEventHandler PrintStatusEvent;

        private IPDFQuickViewerEvents_ProcessMouseEventHandler ProcessMouseEvent;

        private IPDFQuickViewerEvents_ProcessKeyboardEventHandler ProcessKeyboardEvent;

        private IPDFQuickViewerEvents_QueryPasswordEventHandler QueryPasswordEvent;

        private IPDFQuickViewerEvents_FindStatusEventHandler FindStatusEvent;

        /// <summary>
        /// Gives AxHost the same class id as the attribute, and AxHost creates the COM control from
        /// it when the control's handle is made.
        /// </summary>
        public AxPDFQuickViewer() : base("621111d3-0e3f-4aff-91ac-d3c9086a3c58")
        {
        }

        public event IPDFQuickViewerEvents_PrintStatusEventHandler PrintStatus
        {
            // Synchronized locks on this instance, so concurrent add and remove calls cannot lose
            // a handler while the delegate field is read, combined and written back.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Delegate.Combine returns value itself when the field is null, so the first
                // subscriber turns the null field into a single-handler delegate.
                this.PrintStatusEvent = (IPDFQuickViewerEvents_PrintStatusEventHandler)Delegate.Combine(this.PrintStatusEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Delegate.Remove returns null once the last handler is gone, restoring the state
                // the Raise method checks for; removing a handler that was never added leaves the
                // list unchanged.
                this.PrintStatusEvent = (IPDFQuickViewerEvents_PrintStatusEventHandler)Delegate.Remove(this.PrintStatusEvent, value);
            }
        }

        /// <summary>
        /// Same locked add and remove pattern as PrintStatus; handlers of this event can set
        /// bProcessed on the argument, and that value is returned to the control.
        /// </summary>
        public event IPDFQuickViewerEvents_ProcessMouseEventHandler ProcessMouse
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.ProcessMouseEvent = (IPDFQuickViewerEvents_ProcessMouseEventHandler)Delegate.Combine(this.ProcessMouseEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.ProcessMouseEvent = (IPDFQuickViewerEvents_ProcessMouseEventHandler)Delegate.Remove(this.ProcessMouseEvent, value);
            }
        }

        /// <summary>
        /// Same pattern again; as with ProcessMouse, only bProcessed on the argument goes back to
        /// the control.
        /// </summary>
        public event IPDFQuickViewerEvents_ProcessKeyboardEventHandler ProcessKeyboard
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.ProcessKeyboardEvent = (IPDFQuickViewerEvents_ProcessKeyboardEventHandler)Delegate.Combine(this.ProcessKeyboardEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.ProcessKeyboardEvent = (IPDFQuickViewerEvents_ProcessKeyboardEventHandler)Delegate.Remove(this.ProcessKeyboardEvent, value);
            }
        }

        /// <summary>
        /// Same pattern; both sPass and bCancel set by a handler are returned to the control.
        /// </summary>
        public event IPDFQuickViewerEvents_QueryPasswordEventHandler QueryPassword
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.QueryPasswordEvent = (IPDFQuickViewerEvents_QueryPasswordEventHandler)Delegate.Combine(this.QueryPasswordEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.QueryPasswordEvent = (IPDFQuickViewerEvents_QueryPasswordEventHandler)Delegate.Remove(this.QueryPasswordEvent, value);
            }
        }

        /// <summary>
        /// Same pattern; bCancel set by a handler is returned to the control, while uPage is only
        /// informative.
        /// </summary>
        public event IPDFQuickViewerEvents_FindStatusEventHandler FindStatus
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.FindStatusEvent = (IPDFQuickViewerEvents_FindStatusEventHandler)Delegate.Combine(this.FindStatusEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.FindStatusEvent = (IPDFQuickViewerEvents_FindStatusEventHandler)Delegate.Remove(this.FindStatusEvent, value);
            }
        }

        /// <summary>
        /// Hidden keeps the designer from writing this value into form code, so it is only read or
        /// set at run time. DispId is the dispatch id of the matching member on the COM interface.
        /// </summary>
        [DispId(1), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ActivePage
        {
            get
            {
                // Throws instead of returning a default while the control is not attached, for
                // example before the handle exists or after AttachInterfaces failed; the exception
                // names the member and that it was a read.
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ActivePage", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Forwards straight to the COM interface with no caching, so each read is a fresh
                // call into the control.
                return this.ocx.ActivePage;
            }
            set
            {
                if (this.ocx == null)
                {
                    // PropertySet marks the failed access as a write, which tells it apart from
                    // the getter's PropertyGet in the same exception type.
                    throw new AxHost.InvalidActiveXStateException("ActivePage", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // This wrapper does no range check on the page number before handing it to the
                // control.
                this.ocx.ActivePage = value;
            }
        }

        /// <summary>
        /// A double passed through unchanged in both directions; this wrapper places no bounds on
        /// it.
        /// </summary>
        [DispId(2), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double ZoomTo
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ZoomTo", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ZoomTo;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ZoomTo", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ZoomTo = value;
            }
        }

        /// <summary>
        /// Enum values pass through as they are; the wrapper does not check that a value is a
        /// defined member of PDF_ZOOM_MODE.
        /// </summary>
        [DispId(3), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual PDF_ZOOM_MODE Zoom
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Zoom", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Zoom;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Zoom", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Zoom = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(4)]
        public virtual PDF_DISPLAY_MODE PageDisplayMode
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PageDisplayMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PageDisplayMode;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PageDisplayMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PageDisplayMode = value;
            }
        }

        /// <summary>
        /// Typed as int rather than bool, so any integer the caller assigns reaches the control
        /// unchanged.
        /// </summary>
        [DispId(5), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int SeparateCoverPage
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SeparateCoverPage", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SeparateCoverPage;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SeparateCoverPage", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SeparateCoverPage = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(6)]
        public virtual PDF_ROTATION_ANGLE RotateView
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("RotateView", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RotateView;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("RotateView", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.RotateView = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(7)]
        public virtual PDF_TOOL ToolMode
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ToolMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ToolMode;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ToolMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ToolMode = value;
            }
        }

        /// <summary>
        /// Also an int passed through without conversion or checks.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(8)]
        public virtual int DrawOnTheFly
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DrawOnTheFly", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DrawOnTheFly;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DrawOnTheFly", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DrawOnTheFly = value;
            }
        }

        /// <summary>
        /// Scroll positions can be set as well as read, and a written value reaches the control
        /// unmodified.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(9)]
        public virtual int HorzScrollPos
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("HorzScrollPos", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.HorzScrollPos;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("HorzScrollPos", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.HorzScrollPos = value;
            }
        }

        [DispId(10), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int VertScrollPos
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("VertScrollPos", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.VertScrollPos;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("VertScrollPos", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.VertScrollPos = value;
            }
        }

        /// <summary>
        /// Read-only, with no setter, so callers can only query this range from the control, never
        /// change it here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(11)]
        public virtual int HorzScrollRange
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("HorzScrollRange", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.HorzScrollRange;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(12)]
        public virtual int VertScrollRange
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("VertScrollRange", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.VertScrollRange;
            }
        }

        /// <summary>
        /// Browsable(false) also hides this object-valued property from the property grid. The
        /// getter hands out the object the control returns, so calls on it go to the control
        /// directly.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(13)]
        public virtual CPrintManager PrintManager
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PrintManager", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PrintManager;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), DispId(14)]
        public virtual CFindManager FindManager
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FindManager", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FindManager;
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(15)]
        public virtual CCacheManager CacheManager
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CacheManager", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CacheManager;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), DispId(16)]
        public virtual CLayoutPreferences Preferences
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Preferences", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Preferences;
            }
        }

        /// <summary>
        /// Setting the path hands the string straight to the control; null or empty strings are not
        /// screened here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(17)]
        public virtual string FilePath
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FilePath", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FilePath;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FilePath", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FilePath = value;
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(18)]
        public virtual CInputManager InputManager
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("InputManager", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.InputManager;
            }
        }

        [DispId(29), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string AuthKey
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AuthKey", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AuthKey;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AuthKey", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AuthKey = value;
            }
        }

        [DispId(30), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual PDF_WINDOW_BORDER_STYLE WindowBorderStyle
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("WindowBorderStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.WindowBorderStyle;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("WindowBorderStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.WindowBorderStyle = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(31)]
        public virtual PDF_WINDOW_SCROLL_STYLE WindowScrollStyle
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("WindowScrollStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.WindowScrollStyle;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("WindowScrollStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.WindowScrollStyle = value;
            }
        }

        /// <summary>
        /// Forwarded as a plain string in both directions with no parsing or validation in this
        /// wrapper.
        /// </summary>
        [DispId(33), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string FileURL
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FileURL", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FileURL;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FileURL", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FileURL = value;
            }
        }

        /// <summary>
        /// Read-only count taken from the control on each access.
        /// </summary>
        [DispId(34), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int PagesCount
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PagesCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PagesCount;
            }
        }

        /// <summary>
        /// Typed as object, so whatever the caller assigns is passed to the control without any
        /// type check here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(35)]
        public virtual object FileStream
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FileStream", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FileStream;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FileStream", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FileStream = value;
            }
        }

        /// <summary>
        /// Another int flag passed through unchanged in both directions.
        /// </summary>
        [DispId(36), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ForceText
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ForceText", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ForceText;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ForceText", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ForceText = value;
            }
        }

        /// <summary>
        /// Methods throw the same exception as the properties, with MethodInvoke as the invoke
        /// kind.
        /// </summary>
        public virtual void RefreshLayout()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("RefreshLayout", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RefreshLayout();
        }

        public virtual void UpdatePreferences()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("UpdatePreferences", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.UpdatePreferences();
        }

        /// <summary>
        /// The page argument is forwarded without any check against PagesCount.
        /// </summary>
        public virtual void Navigate(int page)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Navigate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Navigate(page);
        }

        /// <summary>
        /// Returns whatever int the control gives back for the history action; the wrapper does not
        /// interpret it.
        /// </summary>
        public virtual int ViewHistory(PDF_VIEW_HISTORY action)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ViewHistory", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ViewHistory(action);
        }

        public virtual int GetFirstVisiblePage()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetFirstVisiblePage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetFirstVisiblePage();
        }

        /// <summary>
        /// Forwards prevPage unchanged and returns the control's answer as it is.
        /// </summary>
        public virtual int GetNextVisiblePage(int prevPage)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetNextVisiblePage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetNextVisiblePage(prevPage);
        }

        /// <summary>
        /// Forwards the call to the control's PrintDlg method; progress during printing reaches
        /// handlers through PrintStatus.
        /// </summary>
        public virtual void PrintDlg()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PrintDlg", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.PrintDlg();
        }

        public virtual void NavigateURL(string url)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("NavigateURL", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.NavigateURL(url);
        }

        /// <summary>
        /// All seven arguments are forwarded in the same order as the interface method; none is
        /// checked or converted here.
        /// </summary>
        public virtual void NavigateLink(int page, PDF_DEST_DISPLAY_MODE eDisplayMode, double dZoom, double dLeft, double dTop, double dRight, double dBottom)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("NavigateLink", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.NavigateLink(page, eDisplayMode, dZoom, dLeft, dTop, dRight, dBottom);
        }

        public virtual void ShowFileOpenDialog()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ShowFileOpenDialog", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowFileOpenDialog();
        }

        /// <summary>
        /// AxHost calls this to hook up events. The multicaster is created first because the
        /// connection point needs a sink object. If an exception is thrown, for example because ocx
        /// is null, the catch absorbs it, cookie may stay unset and no events are raised.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxPDFQuickViewerEventMulticaster(this);
                // ConnectionPointCookie finds the connection point for IPDFQuickViewerEvents on
                // the control and advises the multicaster on it, so the control's event calls land
                // in the multicaster's methods.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(IPDFQuickViewerEvents));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// AxHost calls this to unhook events. If CreateSink never set cookie, the Disconnect call
        /// throws, the catch absorbs it, and detaching still returns normally.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// AxHost calls this once the native control exists; GetOcx returns the underlying COM
        /// object, and the cast gives the interface every member forwards to.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // If the object does not implement IPDFQuickViewer the cast throws, the catch
                // absorbs it, and ocx stays null, so later member calls throw
                // InvalidActiveXStateException.
                this.ocx = (IPDFQuickViewer)this.GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Called by the multicaster. The null check turns a raise with no subscribers into a
        /// no-op. Handlers run synchronously on the calling thread, so changes they make to e are
        /// in place when this returns.
        /// </summary>
        internal void RaiseOnPrintStatus(object sender, IPDFQuickViewerEvents_PrintStatusEvent e)
        {
            this.PrintStatusEvent?.Invoke(sender, e);
        }

        /// <summary>
        /// Same null-checked synchronous raise; the multicaster reads e.bProcessed after this
        /// returns.
        /// </summary>
        internal void RaiseOnProcessMouse(object sender, IPDFQuickViewerEvents_ProcessMouseEvent e)
        {
            this.ProcessMouseEvent?.Invoke(sender, e);
        }

        internal void RaiseOnProcessKeyboard(object sender, IPDFQuickViewerEvents_ProcessKeyboardEvent e)
        {
            this.ProcessKeyboardEvent?.Invoke(sender, e);
        }

        /// <summary>
        /// Handlers may replace e.sPass and e.bCancel here, and the multicaster reads both after
        /// this returns.
        /// </summary>
        internal void RaiseOnQueryPassword(object sender, IPDFQuickViewerEvents_QueryPasswordEvent e)
        {
            this.QueryPasswordEvent?.Invoke(sender, e);
        }

        internal void RaiseOnFindStatus(object sender, IPDFQuickViewerEvents_FindStatusEvent e)
        {
            this.FindStatusEvent?.Invoke(sender, e);
        }
    }

    /// <summary>
    /// Argument object for PrintStatus. The fields are public and mutable so a handler can change
    /// bContinue, which the multicaster copies back to the control. The sheet counts are inputs
    /// only, and changes to them are not copied back.
    /// </summary>
    public class IPDFQuickViewerEvents_PrintStatusEvent
    {
        public int uSheet;
        public int uTotalSheets;
        /// <summary>
        /// Starts with the value the control passed in; if no handler changes it, that same value
        /// goes back.
        /// </summary>
        public bool bContinue;

        public IPDFQuickViewerEvents_PrintStatusEvent(int uSheet, int uTotalSheets, bool bContinue)
        {
            this.uSheet = uSheet;
            this.uTotalSheets = uTotalSheets;
            this.bContinue = bContinue;
        }
    }

    /// <summary>
    /// Mouse event arguments; after handlers run, only bProcessed is copied back to the control,
    /// while the position, page and hit fields are inputs.
    /// </summary>
    public class IPDFQuickViewerEvents_ProcessMouseEvent
    {
        /// <summary>
        /// The @ prefix lets the field use the C# keyword event as its name.
        /// </summary>
        public PDF_INPUT_EVENT @event;
        public int nFlags;
        public double screenPosX;
        public double screenPosY;
        public double pagePosX;
        public double pagePosY;
        public int uPageIndex;
        public PDF_ANNOTATION_TYPE hitObject;
        /// <summary>
        /// A handler sets this to report the input as handled. For example, it arrives false, a
        /// handler sets it to true, and the multicaster writes true into the control's ref
        /// parameter.
        /// </summary>
        public bool bProcessed;

        public IPDFQuickViewerEvents_ProcessMouseEvent(PDF_INPUT_EVENT @event, int nFlags, double screenPosX, double screenPosY, double pagePosX, double pagePosY, int uPageIndex, PDF_ANNOTATION_TYPE hitObject, bool bProcessed)
        {
            this.@event = @event;
            this.nFlags = nFlags;
            this.screenPosX = screenPosX;
            this.screenPosY = screenPosY;
            this.pagePosX = pagePosX;
            this.pagePosY = pagePosY;
            this.uPageIndex = uPageIndex;
            this.hitObject = hitObject;
            this.bProcessed = bProcessed;
        }
    }

    /// <summary>
    /// Keyboard event arguments; as with the mouse event, only bProcessed flows back to the
    /// control.
    /// </summary>
    public class IPDFQuickViewerEvents_ProcessKeyboardEvent
    {
        public PDF_INPUT_EVENT @event;
        public int nChar;
        public int nRepCnt;
        public int nFlags;
        public bool bProcessed;

        public IPDFQuickViewerEvents_ProcessKeyboardEvent(PDF_INPUT_EVENT @event, int nChar, int nRepCnt, int nFlags, bool bProcessed)
        {
            this.@event = @event;
            this.nChar = nChar;
            this.nRepCnt = nRepCnt;
            this.nFlags = nFlags;
            this.bProcessed = bProcessed;
        }
    }

    /// <summary>
    /// Both fields flow back: a handler can supply a string in sPass or set bCancel, and the
    /// multicaster returns both values.
    /// </summary>
    public class IPDFQuickViewerEvents_QueryPasswordEvent
    {
        public string sPass;
        public bool bCancel;

        public IPDFQuickViewerEvents_QueryPasswordEvent(string sPass, bool bCancel)
        {
            this.sPass = sPass;
            this.bCancel = bCancel;
        }
    }

    /// <summary>
    /// Only bCancel flows back. uPage is unsigned, matching the uint the sink method receives.
    /// </summary>
    public class IPDFQuickViewerEvents_FindStatusEvent
    {
        public uint uPage;
        public bool bCancel;

        public IPDFQuickViewerEvents_FindStatusEvent(uint uPage, bool bCancel)
        {
            this.uPage = uPage;
            this.bCancel = bCancel;
        }
    }

    /// <summary>
    /// ClassInterface None means COM sees no generated class interface, only the implemented
    /// IPDFQuickViewerEvents, which is the interface the connection point calls through.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxPDFQuickViewerEventMulticaster : IPDFQuickViewerEvents
    {
        /// <summary>
        /// The control whose Raise methods are called; it is set once in the constructor.
        /// </summary>
        private AxPDFQuickViewer parent;

        public AxPDFQuickViewerEventMulticaster(AxPDFQuickViewer parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Every sink method follows the same steps: copy the arguments into a new event object,
        /// raise it with the parent as sender, then write the mutable fields back to the ref
        /// parameters. For example, bContinue arrives true, a handler sets e.bContinue to false,
        /// and false is returned to the control.
        /// </summary>
        public virtual void PrintStatus(int uSheet, int uTotalSheets, ref bool bContinue)
        {
            IPDFQuickViewerEvents_PrintStatusEvent e = new IPDFQuickViewerEvents_PrintStatusEvent(uSheet, uTotalSheets, bContinue);
            // The parent, not the multicaster, is the sender, so handlers see the control placed
            // on the form.
            this.parent.RaiseOnPrintStatus(this.parent, e);
            bContinue = e.bContinue;
        }

        public virtual void ProcessMouse(PDF_INPUT_EVENT @event, int nFlags, double screenPosX, double screenPosY, double pagePosX, double pagePosY, int uPageIndex, PDF_ANNOTATION_TYPE hitObject, ref bool bProcessed)
        {
            IPDFQuickViewerEvents_ProcessMouseEvent e = new IPDFQuickViewerEvents_ProcessMouseEvent(@event, nFlags, screenPosX, screenPosY, pagePosX, pagePosY, uPageIndex, hitObject, bProcessed);
            // The raise completes before the write-back on the next line, so the last handler to
            // set bProcessed decides the value.
            this.parent.RaiseOnProcessMouse(this.parent, e);
            bProcessed = e.bProcessed;
        }

        public virtual void ProcessKeyboard(PDF_INPUT_EVENT @event, int nChar, int nRepCnt, int nFlags, ref bool bProcessed)
        {
            IPDFQuickViewerEvents_ProcessKeyboardEvent e = new IPDFQuickViewerEvents_ProcessKeyboardEvent(@event, nChar, nRepCnt, nFlags, bProcessed);
            this.parent.RaiseOnProcessKeyboard(this.parent, e);
            bProcessed = e.bProcessed;
        }

        /// <summary>
        /// Both ref values round-trip. For example, sPass arrives as given, a handler assigns a
        /// string to e.sPass, and that string is returned; with no handler, both values return as
        /// they were received.
        /// </summary>
        public virtual void QueryPassword(ref string sPass, ref bool bCancel)
        {
            IPDFQuickViewerEvents_QueryPasswordEvent e = new IPDFQuickViewerEvents_QueryPasswordEvent(sPass, bCancel);
            this.parent.RaiseOnQueryPassword(this.parent, e);
            sPass = e.sPass;
            bCancel = e.bCancel;
        }

        /// <summary>
        /// uPage is only read; bCancel is the one value returned to the control.
        /// </summary>
        public virtual void FindStatus(uint uPage, ref bool bCancel)
        {
            IPDFQuickViewerEvents_FindStatusEvent e = new IPDFQuickViewerEvents_FindStatusEvent(uPage, bCancel);
            this.parent.RaiseOnFindStatus(this.parent, e);
            bCancel = e.bCancel;
        }
    }

    /// <summary>
    /// Handler type for FindStatus; the sender it receives is the AxPDFQuickViewer, not the
    /// multicaster.
    /// </summary>
    public delegate void IPDFQuickViewerEvents_FindStatusEventHandler(object sender, IPDFQuickViewerEvents_FindStatusEvent e);

    /// <summary>
    /// Handler type for PrintStatus; the sender is likewise the AxPDFQuickViewer, and e carries the
    /// writable bContinue.
    /// </summary>
    public delegate void IPDFQuickViewerEvents_PrintStatusEventHandler(object sender, IPDFQuickViewerEvents_PrintStatusEvent e);
}
