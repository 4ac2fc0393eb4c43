/*
 * Wraps a PDF viewer COM control for managed callers. The interfaces and classes declare the
 * control's dispatch members, and the runtime supplies their extern bodies and routes each call by
 * DispId. An event provider with sink objects carries the control's callbacks to managed
 * delegates. When a subscriber adds a delegate to an event of IPDFQuickViewerEvents_Event, the
 * provider looks up the viewer's connection point for IPDFQuickViewerEvents on first use, advises
 * a new sink helper on it, and keeps that helper and its cookie in one list shared by all five
 * events. When the viewer calls a sink method, the helper invokes its stored delegate, and any ref
 * flag the delegate changes goes back to the viewer. Removing a delegate unadvises its helper by
 * cookie, the removal that empties the list releases the connection point, and Dispose runs
 * Finalize to unadvise every remaining helper, all while the provider instance is locked.
 */
namespace EVTAVEX {
    /// <summary>
    /// COM sees this sink only through IPDFQuickViewerEvents because no class interface is
    /// generated. It is hidden in type library browsers. Each instance carries exactly one non-null
    /// delegate, set by the add method for one event; the other four stay null, so events of those
    /// kinds are ignored by this sink.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class IPDFQuickViewerEvents_SinkHelper : EVTAVEX.IPDFQuickViewerEvents {
        
        /// <summary>
        /// The provider assigns this field directly, right after Advise returns, and
        /// remove_PrintStatus compares it with Equals to find the helper that owns a given handler.
        /// Nothing in the provider resets it, so a helper that has been unadvised still holds its
        /// delegate.
        /// </summary>
        public EVTAVEX.IPDFQuickViewerEvents_PrintStatusEventHandler m_PrintStatusDelegate;
        
        /// <summary>
        /// Set only by add_ProcessMouse; every other add method leaves it null. That null is how
        /// remove_ProcessMouse skips, while scanning the shared list, the helpers that were made
        /// for other events.
        /// </summary>
        public EVTAVEX.IPDFQuickViewerEvents_ProcessMouseEventHandler m_ProcessMouseDelegate;
        
        /// <summary>
        /// Set only by add_ProcessKeyboard. Every helper is advised on the same connection point,
        /// so a keyboard callback can also reach helpers made for other events; those have this
        /// field null and do nothing.
        /// </summary>
        public EVTAVEX.IPDFQuickViewerEvents_ProcessKeyboardEventHandler m_ProcessKeyboardDelegate;
        
        /// <summary>
        /// Set only by add_QueryPassword. A helper holding it is the one through which a managed
        /// handler can put a password string and a cancel flag back into the viewer's by-reference
        /// arguments.
        /// </summary>
        public EVTAVEX.IPDFQuickViewerEvents_QueryPasswordEventHandler m_QueryPasswordDelegate;
        
        /// <summary>
        /// Set only by add_FindStatus. Its delegate type takes the page as uint, matching the
        /// FindStatus callback, so the page value reaches the handler without any sign conversion.
        /// </summary>
        public EVTAVEX.IPDFQuickViewerEvents_FindStatusEventHandler m_FindStatusDelegate;
        
        /// <summary>
        /// Holds the cookie returned by Advise. It is zero until Advise succeeds, and it is what
        /// the provider passes to Unadvise.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// The continue flag is passed by reference to the handler. Whatever it leaves there goes
        /// back to the viewer; with no handler the viewer's own value is returned unchanged.
        /// </summary>
        public void PrintStatus(int uSheet, int uTotalSheets, ref bool bContinue) {
            // The field is read here and again on the next line. The add method stores it before
            // the helper enters the list and the provider never clears it, so once it is non-null
            // it stays non-null for the helper's whole life.
            if ((this.m_PrintStatusDelegate != null)) {
                // If the stored delegate is multicast, its targets run in list order and each one
                // sees bContinue as the previous target left it, so the viewer receives the last
                // value. An exception from any target leaves this method and skips the targets
                // after it.
                this.m_PrintStatusDelegate(uSheet, uTotalSheets, ref bContinue);
            }
        }
        
        /// <summary>
        /// The processed flag is returned to the viewer. With no mouse handler it comes back
        /// exactly as the viewer sent it.
        /// </summary>
        public void ProcessMouse(EVTAVEX.PDF_INPUT_EVENT Event, int nFlags, double ScreenPosX, double ScreenPosY, double PagePosX, double PagePosY, int uPageIndex, EVTAVEX.PDF_ANNOTATION_TYPE HitObject, ref bool bProcessed) {
            // This is the same guard as in PrintStatus. A helper made for another event returns
            // here and never touches bProcessed.
            if ((this.m_ProcessMouseDelegate != null)) {
                // All eight input values pass through unchanged: the screen and page coordinates
                // as doubles, the flags, the page index and the hit object. Only bProcessed is
                // written back, and with a multicast delegate a later target can clear a flag that
                // an earlier target set.
                this.m_ProcessMouseDelegate(Event, nFlags, ScreenPosX, ScreenPosY, PagePosX, PagePosY, uPageIndex, HitObject, ref bProcessed);
            }
        }
        
        /// <summary>
        /// The processed flag is handed back the same way for keyboard input. Without a handler the
        /// value is untouched.
        /// </summary>
        public void ProcessKeyboard(EVTAVEX.PDF_INPUT_EVENT Event, int nChar, int nRepCnt, int nFlags, ref bool bProcessed) {
            // A keyboard callback that reaches a helper made for another event stops at this
            // check, and the viewer gets its flag back as it sent it.
            if ((this.m_ProcessKeyboardDelegate != null)) {
                // nChar, nRepCnt and nFlags are forwarded as plain ints with no conversion, so
                // their meaning is whatever the viewer puts in them.
                this.m_ProcessKeyboardDelegate(Event, nChar, nRepCnt, nFlags, ref bProcessed);
            }
        }
        
        /// <summary>
        /// Both the password string and the cancel flag are passed by reference, so a handler can
        /// supply a password or cancel. Without a handler the viewer gets its own values back.
        /// </summary>
        public void QueryPassword(ref string sPass, ref bool bCancel) {
            // A helper made for another event leaves both sPass and bCancel exactly as the viewer
            // passed them.
            if ((this.m_QueryPasswordDelegate != null)) {
                // Because sPass is by reference, a handler that assigns null sends a null string
                // back through the BSTR marshaling, and a handler that never assigns it leaves the
                // viewer's string in place.
                this.m_QueryPasswordDelegate(ref sPass, ref bCancel);
            }
        }
        
        /// <summary>
        /// The cancel flag set by the handler is returned to the viewer. Without a handler it stays
        /// as sent.
        /// </summary>
        public void FindStatus(uint uPage, ref bool bCancel) {
            // With no find handler stored, bCancel goes back exactly as it arrived, so the helper
            // never cancels anything on its own.
            if ((this.m_FindStatusDelegate != null)) {
                // uPage is a uint both in the callback and in the delegate, so even values above
                // the int range reach the handler unchanged.
                this.m_FindStatusDelegate(uPage, ref bCancel);
            }
        }
        
        /// <summary>
        /// Starts with a zero cookie and no delegates, so a sink advised before its delegate is
        /// assigned forwards nothing.
        /// </summary>
        internal IPDFQuickViewerEvents_SinkHelper() {
            // The constructor is internal, so only code in this assembly creates helpers, and the
            // provider's add methods are where that happens. These assignments write the same
            // values the fields would default to anyway.
            this.m_dwCookie = 0;
            this.m_PrintStatusDelegate = null;
            this.m_ProcessMouseDelegate = null;
            this.m_ProcessKeyboardDelegate = null;
            this.m_QueryPasswordDelegate = null;
            this.m_FindStatusDelegate = null;
        }
    }

    internal sealed partial class IPDFQuickViewerEvents_EventProvider : EVTAVEX.IPDFQuickViewerEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Set once from the viewer object in the constructor and never cleared, not even by
        /// Finalize. That is what lets Init look the connection point up again after a full
        /// release.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one entry per successful add, in add order, mixing helpers for all five events. It
        /// is null before the first add and again after the last remove or Finalize, and the remove
        /// methods read null as nothing to remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Non-null only from Init until the removal that empties the list, or until Finalize. The
        /// add methods test this field to decide whether to run Init, while the remove methods test
        /// the list instead.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Asks the viewer's connection point container for the connection point of the event
        /// interface, identified by that interface's GUID. A fresh sink list is created here, which
        /// is safe because Init runs only while the connection point is null.
        /// </summary>
        private void Init() {
            // typeof(...).GUID reads the GuidAttribute on IPDFQuickViewerEvents, so that attribute
            // must name the source interface the viewer really exposes. Otherwise
            // FindConnectionPoint reports no such connection point and the add that called Init
            // throws.
            global::System.Guid eventInterfaceId = typeof(EVTAVEX.IPDFQuickViewerEvents).GUID;
            // The connection point comes back through an out parameter as the ComTypes interface,
            // and is stored as the single point that all sinks advise on.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventInterfaceId, out this.m_ConnectionPoint);
            // The list is replaced only here. Init runs only while the connection point is null,
            // and every path that clears the connection point also clears the list, so this
            // assignment never drops a helper that is still advised.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each call advises a brand-new helper, so adding the same handler twice gives two
        /// helpers, two cookies and two calls per event. A null handler is accepted too: its helper
        /// stays advised but forwards nothing, and since the remove loop skips null delegates, only
        /// Finalize ever detaches it.
        /// </summary>
        public void add_PrintStatus(EVTAVEX.IPDFQuickViewerEvents_PrintStatusEventHandler handler) {
            // Every add and remove method locks this same provider instance. That keeps the
            // connection point, the sink list and each cookie consistent when handlers are
            // attached or detached from several threads.
            System.Threading.Monitor.Enter(this);
            // Monitor.Enter sits before the try, so the finally block runs Exit only for a lock
            // that was actually taken.
            try {
                // The connection point is looked up lazily on the first subscription. It is looked
                // up again after the last sink is removed, because the remove path then sets it
                // back to null.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                EVTAVEX.IPDFQuickViewerEvents_SinkHelper sinkHelper = new EVTAVEX.IPDFQuickViewerEvents_SinkHelper();
                int cookie = 0;
                // Advise runs before the delegate is stored, so an event that arrives in between
                // reaches a sink whose delegates are all null, and the sink ignores it. If Advise
                // throws, the helper is never added to the list and the provider state is
                // unchanged.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // The cookie is the only key the connection point accepts in Unadvise, so it must
                // be kept with the helper that received it.
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_PrintStatusDelegate = handler;
                // Because the helper is appended last, the list only ever holds helpers that
                // Advise accepted, each with the cookie Advise returned. The remove and Finalize
                // loops rely on this when they call Unadvise.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                // Exit runs on every path, including when Init or Advise throws, so the exception
                // reaches the subscriber after the lock is already released.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Scans the shared list from index 0 for the first helper whose print delegate equals
        /// handler, unadvises it, and releases the connection point if that helper was the last one
        /// of any event. A handler that was never added, or a null handler, matches nothing, and
        /// the method returns without error.
        /// </summary>
        public void remove_PrintStatus(EVTAVEX.IPDFQuickViewerEvents_PrintStatusEventHandler handler) {
            // This locks the same instance as the add methods, so Init cannot rebuild the list or
            // the connection point while this scan is in progress.
            System.Threading.Monitor.Enter(this);
            try {
                // A null list means nothing is advised at all: either Init never ran or the last
                // sink was removed. Removing then is a no-op.
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                // The count is taken before RemoveAt and the loop breaks straight after it. The
                // stale count is therefore never used to index past the shortened list.
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; (i < count); i = (i + 1)) {
                    // The cast holds for every item because the add methods only append
                    // IPDFQuickViewerEvents_SinkHelper instances.
                    EVTAVEX.IPDFQuickViewerEvents_SinkHelper sinkHelper = ((EVTAVEX.IPDFQuickViewerEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                    // Delegate equality compares target and method. Only the first matching sink
                    // is removed, so a handler added twice must be removed twice.
                    if (((sinkHelper.m_PrintStatusDelegate != null) 
                                && sinkHelper.m_PrintStatusDelegate.Equals(handler))) {
                        // The helper leaves the list before Unadvise runs. If Unadvise throws, the
                        // list no longer holds it, but the connection point may still call it.
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        // Unadvise receives the cookie recorded when this helper was added.
                        // Afterwards the helper still holds its delegate; it is simply no longer
                        // in the list.
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // The count covers sinks for all five events, not just this one. The
                        // connection point is released only when this removal empties the list
                        // entirely. With a print handler and a mouse handler attached, removing
                        // the print handler sees count 2 and keeps the connection point. Removing
                        // the mouse handler next sees count 1, and the connection point is
                        // released.
                        if ((count == 1)) {
                            // ReleaseComObject drops the runtime wrapper's reference to the
                            // connection point, and the field is cleared right after so the
                            // released wrapper is not touched again. The container reference is
                            // kept, so a later add can obtain a new connection point.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            // After the release both fields are null, so the next add runs Init
                            // again and the next remove returns early until then.
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        // Worked case: if three helpers hold the same print handler at indexes 0,
                        // 1 and 2, one remove takes out index 0 and stops here, and the other two
                        // still fire.
                        break;
                    }
                }
            }
            finally {
                // Exit is in finally, so an exception from Unadvise or ReleaseComObject still
                // leaves the provider unlocked for the next caller on any thread.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Follows the same steps as add_PrintStatus: Init on first use, advise a fresh helper,
        /// keep its cookie, then store the mouse delegate and append the helper. The new helper
        /// shares the list and the connection point with the helpers of the other four events.
        /// </summary>
        public void add_ProcessMouse(EVTAVEX.IPDFQuickViewerEvents_ProcessMouseEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                EVTAVEX.IPDFQuickViewerEvents_SinkHelper sinkHelper = new EVTAVEX.IPDFQuickViewerEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only the mouse field is set, so this helper reacts to ProcessMouse alone and
                // returns the ref flags of every other callback exactly as the viewer sent them.
                sinkHelper.m_ProcessMouseDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Mirrors remove_PrintStatus but matches on the mouse field. A mouse handler that was
        /// added twice needs two calls here before its last helper is gone.
        /// </summary>
        public void remove_ProcessMouse(EVTAVEX.IPDFQuickViewerEvents_ProcessMouseEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; (i < count); i = (i + 1)) {
                    EVTAVEX.IPDFQuickViewerEvents_SinkHelper sinkHelper = ((EVTAVEX.IPDFQuickViewerEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                    // Helpers made by the other add methods have a null mouse field and fail the
                    // first test, so Equals is never called for them.
                    if (((sinkHelper.m_ProcessMouseDelegate != null) 
                                && sinkHelper.m_ProcessMouseDelegate.Equals(handler))) {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // Worked case: with one keyboard helper and this mouse helper in the list,
                        // count is 2, so the connection point is kept for the keyboard helper.
                        // Only a list that held exactly one entry before RemoveAt releases it.
                        if ((count == 1)) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// This is the keyboard version of add_PrintStatus. The lazy Init check means the first
        /// subscription of any kind, keyboard or not, performs the connection point lookup.
        /// </summary>
        public void add_ProcessKeyboard(EVTAVEX.IPDFQuickViewerEvents_ProcessKeyboardEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                EVTAVEX.IPDFQuickViewerEvents_SinkHelper sinkHelper = new EVTAVEX.IPDFQuickViewerEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only the keyboard field is set, so this helper writes bProcessed back only
                // through a keyboard handler, and mouse callbacks that reach it return unchanged.
                sinkHelper.m_ProcessKeyboardDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// This is the keyboard version of remove_PrintStatus. Removing a keyboard handler never
        /// touches mouse or other helpers, even ones whose handlers point at the same target
        /// object.
        /// </summary>
        public void remove_ProcessKeyboard(EVTAVEX.IPDFQuickViewerEvents_ProcessKeyboardEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; (i < count); i = (i + 1)) {
                    EVTAVEX.IPDFQuickViewerEvents_SinkHelper sinkHelper = ((EVTAVEX.IPDFQuickViewerEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                    // For a multicast handler, Equals also requires the same invocation list. If a
                    // combined delegate was added as a whole, removing just one of its targets
                    // matches nothing.
                    if (((sinkHelper.m_ProcessKeyboardDelegate != null) 
                                && sinkHelper.m_ProcessKeyboardDelegate.Equals(handler))) {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // The count was taken before RemoveAt, so count 1 means this helper was
                        // the only entry and the list is now empty.
                        if ((count == 1)) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// This is the password version of add_PrintStatus. Each call advises its own helper, so
        /// password handlers added separately are reached through separate sinks rather than
        /// through one combined delegate.
        /// </summary>
        public void add_QueryPassword(EVTAVEX.IPDFQuickViewerEvents_QueryPasswordEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                EVTAVEX.IPDFQuickViewerEvents_SinkHelper sinkHelper = new EVTAVEX.IPDFQuickViewerEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only the password field is set on this helper; the other four keep the null the
                // constructor gave them.
                sinkHelper.m_QueryPasswordDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// This is the password version of remove_PrintStatus. handler must be the delegate that
        /// was added or one equal to it, or nothing is removed and no error is raised.
        /// </summary>
        public void remove_QueryPassword(EVTAVEX.IPDFQuickViewerEvents_QueryPasswordEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; (i < count); i = (i + 1)) {
                    EVTAVEX.IPDFQuickViewerEvents_SinkHelper sinkHelper = ((EVTAVEX.IPDFQuickViewerEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                    // Matching reads only the password field, so a password helper can be removed
                    // only by remove_QueryPassword, never by the remove method of another event.
                    if (((sinkHelper.m_QueryPasswordDelegate != null) 
                                && sinkHelper.m_QueryPasswordDelegate.Equals(handler))) {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if ((count == 1)) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// This is the find version of add_PrintStatus. If Advise throws after Init has run, the
        /// connection point just looked up stays cached even though no helper was added, and the
        /// next add reuses it without calling Init.
        /// </summary>
        public void add_FindStatus(EVTAVEX.IPDFQuickViewerEvents_FindStatusEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                EVTAVEX.IPDFQuickViewerEvents_SinkHelper sinkHelper = new EVTAVEX.IPDFQuickViewerEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only the find field is set. FindStatus callbacks that reach helpers for other
                // events return with bCancel unchanged.
                sinkHelper.m_FindStatusDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// This is the find version of remove_PrintStatus, with the same lock, the same null-list
        /// check and the same first-match rule.
        /// </summary>
        public void remove_FindStatus(EVTAVEX.IPDFQuickViewerEvents_FindStatusEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; (i < count); i = (i + 1)) {
                    EVTAVEX.IPDFQuickViewerEvents_SinkHelper sinkHelper = ((EVTAVEX.IPDFQuickViewerEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                    // Only helpers whose find field is non-null are compared, so a null handler
                    // never matches and never causes an Unadvise.
                    if (((sinkHelper.m_FindStatusDelegate != null) 
                                && sinkHelper.m_FindStatusDelegate.Equals(handler))) {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // Worked case: when one find handler is added to an idle provider and then
                        // removed, count here is 1, so the connection point that the add's Init
                        // obtained is released again.
                        if ((count == 1)) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The cast runs at construction, so an object that does not implement
        /// IConnectionPointContainer fails here with InvalidCastException rather than at the first
        /// subscription.
        /// </summary>
        public IPDFQuickViewerEvents_EventProvider(object viewer) {
            // The viewer object is held only through this container reference, and
            // FindConnectionPoint is not called until the first add runs Init.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(viewer));
        }
        
        /// <summary>
        /// Runs the finalization cleanup now, then suppresses the finalizer so that cleanup is not
        /// run a second time by the garbage collector.
        /// </summary>
        public void Dispose() {
            // Calls the cleanup method in the other part of this class directly. With no
            // subscribers the connection point is null, so the call only clears fields that are
            // already null and unlocks.
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }

    internal sealed partial class IPDFQuickViewerEvents_EventProvider {
        
        /// <summary>
        /// These events are implemented explicitly, so they are reachable only through an
        /// IPDFQuickViewerEvents_Event reference. Each accessor just hands value on to the locking
        /// add or remove method.
        /// </summary>
        event EVTAVEX.IPDFQuickViewerEvents_PrintStatusEventHandler EVTAVEX.IPDFQuickViewerEvents_Event.PrintStatus {
            add {
                // value is the subscriber's delegate exactly as given. Two separately written
                // lambdas produce unequal delegates, so removing with a freshly written lambda
                // finds no match and leaves the first one attached.
                this.add_PrintStatus(value);
            }
            remove {
                // Removal relies on delegate equality, so the subscriber must pass the delegate it
                // added, or one with the same method, target and invocation list.
                this.remove_PrintStatus(value);
            }
        }
        
        /// <summary>
        /// Each += on this event advises one more helper on the viewer's connection point.
        /// </summary>
        event EVTAVEX.IPDFQuickViewerEvents_ProcessMouseEventHandler EVTAVEX.IPDFQuickViewerEvents_Event.ProcessMouse {
            add {
                this.add_ProcessMouse(value);
            }
            remove {
                // Each -= removes at most one helper: the first one listed whose mouse delegate is
                // equal.
                this.remove_ProcessMouse(value);
            }
        }
        
        /// <summary>
        /// The keyboard event is routed the same way as the mouse event, through its own pair of
        /// locking methods.
        /// </summary>
        event EVTAVEX.IPDFQuickViewerEvents_ProcessKeyboardEventHandler EVTAVEX.IPDFQuickViewerEvents_Event.ProcessKeyboard {
            add {
                this.add_ProcessKeyboard(value);
            }
            remove {
                // A -= with a handler that was never added returns silently, because
                // remove_ProcessKeyboard finds no match.
                this.remove_ProcessKeyboard(value);
            }
        }
        
        /// <summary>
        /// A handler added here can set sPass and bCancel, and those values go back to the viewer
        /// through its helper.
        /// </summary>
        event EVTAVEX.IPDFQuickViewerEvents_QueryPasswordEventHandler EVTAVEX.IPDFQuickViewerEvents_Event.QueryPassword {
            add {
                this.add_QueryPassword(value);
            }
            remove {
                this.remove_QueryPassword(value);
            }
        }
        
        /// <summary>
        /// The find event is routed to add_FindStatus and remove_FindStatus. Each subscription is
        /// independent of the other four events, apart from the shared connection point.
        /// </summary>
        event EVTAVEX.IPDFQuickViewerEvents_FindStatusEventHandler EVTAVEX.IPDFQuickViewerEvents_Event.FindStatus {
            add {
                this.add_FindStatus(value);
            }
            remove {
                this.remove_FindStatus(value);
            }
        }
        
        /// <summary>
        /// Unadvises every sink still in the list and releases the connection point, under the
        /// same lock as the add and remove methods, leaving both fields null.
        /// </summary>
        public void Finalize() {
            // This takes the same lock as add and remove, so cleanup cannot interleave with a
            // subscription in progress on another thread.
            System.Threading.Monitor.Enter(this);
            try {
                // Init sets the list and the connection point together, and every path that clears
                // one clears the other, so the list is present whenever this test passes.
                if ((this.m_ConnectionPoint != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    // Every listed helper is unadvised by its own cookie, and the list is not
                    // shrunk while doing so; it is dropped as a whole in the finally block.
                    for (int i = 0; (i < count); i = (i + 1)) {
                        EVTAVEX.IPDFQuickViewerEvents_SinkHelper sinkHelper = ((EVTAVEX.IPDFQuickViewerEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    // The release comes only after all the Unadvise calls. If one of them throws,
                    // the empty catch discards the exception and this release is skipped.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (System.Exception) {
            }
            finally {
                // The finally block clears both fields even when an exception was discarded. After
                // Finalize, the next add always starts over with Init, and until then every remove
                // returns at its null check.
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
                // Exit runs last, after the fields are cleared, so no other thread can take the
                // lock and see the provider only half reset.
                System.Threading.Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    /// CoClass ties this interface to CCacheManagerClass, so new CCacheManager() in C# creates an
    /// instance of that class. Its GUID is the one ICacheManager carries, so both types name a
    /// single COM interface.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("A5E1F65D-A3AF-4583-BADE-89A29E3E6159")]
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(EVTAVEX.CCacheManagerClass))]
    public interface CCacheManager : EVTAVEX.ICacheManager {
    }

    /// <summary>
    /// The method bodies are supplied by the COM runtime, not by managed code. Calls go through
    /// dispatch, so the DispId values, not the method names, must match the type library.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.GuidAttribute("0272A5E6-2AC9-4069-8BAA-E81DD81A806B")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class CCacheManagerClass : EVTAVEX.ICacheManager, EVTAVEX.CCacheManager {
        /// <summary>
        /// ClearCache is dispatched by DISPID 4, the same id declared on ICacheManager; the two
        /// must stay equal.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void ClearCache();
    }

    /// <summary>
    /// The find manager follows the same pattern: new CFindManager() creates CFindManagerClass, and
    /// the GUID equals the one on IFindManager.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("777C25FD-E694-4732-BF08-62149B7ED84F")]
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(EVTAVEX.CFindManagerClass))]
    public interface CFindManager : EVTAVEX.IFindManager {
    }

    /// <summary>
    /// A creatable class whose Find and Reset have no managed bodies; the runtime forwards each
    /// call to the COM object under the DispId shown.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.GuidAttribute("D35D6E23-D852-4CF7-BE47-D97DC1E4F0DC")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class CFindManagerClass : EVTAVEX.IFindManager, EVTAVEX.CFindManager {
        /// <summary>
        /// The flag is an int used as a COM boolean, where nonzero means true. The class DispIds
        /// must match those on IFindManager.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern int Find(int bFindNext);
        
        /// <summary>
        /// Dispatched by DispId 6, matching Reset on IFindManager; it takes no arguments and
        /// returns nothing.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern void Reset();
    }

    /// <summary>
    /// Declares no members, so code holding this reference can only pass it on, compare it or cast
    /// it to another interface. The viewer hands one out through its InputManager property.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("6B1E42B9-7D0C-4C5E-9A53-2E0F8C4B1D17")]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface CInputManager {
    }

    /// <summary>
    /// Also has no members. The viewer returns this type from its Preferences property at DispId
    /// 16.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("C3D2A6F4-58B1-4E7A-8F0D-91A4E6B7C258")]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface CLayoutPreferences {
    }

    /// <summary>
    /// CoClass ties this interface to CPrintManagerClass, and its GUID is the one IPrintManager
    /// carries.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("0BB2FC14-89E6-4346-A77A-FBE7928B44FE")]
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(EVTAVEX.CPrintManagerClass))]
    public interface CPrintManager : EVTAVEX.IPrintManager {
    }

    /// <summary>
    /// A creatable class over the print manager's four dispatch members. None of them has a managed
    /// body; the runtime supplies each one.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.GuidAttribute("E7663532-C34A-47D1-879C-7A2D29EDCB9D")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class CPrintManagerClass : EVTAVEX.IPrintManager, EVTAVEX.CPrintManager {
        /// <summary>
        /// The class DispIds 17 to 20 must match IPrintManager. The printer name is marshaled as a
        /// BSTR. Only a single byte is passed by reference, so the native side receives the address
        /// of that byte.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(17)]
        public virtual extern void SelectPrinter([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sPrinterName, ref byte pPrinterDevMode);
        
        /// <summary>
        /// The document name goes out as a BSTR and an int comes back. DispId 18 must equal the one
        /// on IPrintManager.Print.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(18)]
        public virtual extern int Print([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string szDocName);
        
        /// <summary>
        /// The returned int is an OLE_HANDLE, and ownership of that handle is not managed here. The
        /// zoom is passed by reference, so the viewer may write a value back into it. Both colors
        /// are OLE_COLOR values carried as uint.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(19)]
        [return: global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_HANDLE")]
        public virtual extern int GetThumbnail(int uSheetIndex, int uWidth, int uHeight, ref double dPageZoom, [global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint crPaper, [global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint crPage);
        
        /// <summary>
        /// Takes no arguments and returns an int from the viewer. DispId 20 matches
        /// IPrintManager.GetSheetCount.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(20)]
        public virtual extern int GetSheetCount();
    }

    /// <summary>
    /// InterfaceIsIDispatch makes this a dispatch-only interface, and the FDispatchable type library
    /// flag marks it dispatchable. Every call is made by DispId through IDispatch.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("A5E1F65D-A3AF-4583-BADE-89A29E3E6159")]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface ICacheManager {
        /// <summary>
        /// Takes no arguments and returns nothing. CCacheManagerClass.ClearCache uses this same
        /// DispId 4.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        void ClearCache();
    }

    /// <summary>
    /// This is a dispatch-only interface, like ICacheManager, so DispIds 5 and 6 identify Find and
    /// Reset.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("777C25FD-E694-4732-BF08-62149B7ED84F")]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IFindManager {
        /// <summary>
        /// bFindNext crosses as a plain int and an int result comes back. Both this interface and
        /// CFindManagerClass use DispId 5.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        int Find(int bFindNext);
        
        /// <summary>
        /// DispId 6, the same id CFindManagerClass.Reset uses.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        void Reset();
    }

    /// <summary>
    /// This is a dispatch-only interface. DispId 26 is not declared here, so the ids that are
    /// declared must not be renumbered to fill that gap.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("97A27774-6612-42BD-9345-2FF48FF3D86A")]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IPDFQuickViewer {
        /// <summary>
        /// A read-write property. Its getter and setter share DispId 1 as a dispatch property get
        /// and put.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        int ActivePage {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// A double, kept separate from Zoom at DispId 3, which carries a PDF_ZOOM_MODE value
        /// instead.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        double ZoomTo {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// An enum property; the value crosses as the enum's underlying integer.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        EVTAVEX.PDF_ZOOM_MODE Zoom {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        EVTAVEX.PDF_DISPLAY_MODE PageDisplayMode {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// Typed as int, so any int assigned here reaches the viewer unchanged.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        int SeparateCoverPage {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        EVTAVEX.PDF_ROTATION_ANGLE RotateView {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        EVTAVEX.PDF_TOOL ToolMode {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        int DrawOnTheFly {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// Read-write, unlike HorzScrollRange at DispId 11, which has only a getter.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        int HorzScrollPos {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        int VertScrollPos {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// Has only a getter, so code that assigns to it does not compile.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        int HorzScrollRange {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// Read-only, like HorzScrollRange.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        int VertScrollRange {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// Has only a getter. The result is marshaled as an interface pointer and typed as
        /// CPrintManager, whose members are those of IPrintManager.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        EVTAVEX.CPrintManager PrintManager {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] get;
        }
        
        /// <summary>
        /// Shaped like PrintManager but for the find manager, returning CFindManager with Find and
        /// Reset.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(14)]
        EVTAVEX.CFindManager FindManager {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] get;
        }
        
        /// <summary>
        /// Returns the cache manager as CCacheManager, which exposes ClearCache at DispId 4.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(15)]
        EVTAVEX.CCacheManager CacheManager {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] get;
        }
        
        /// <summary>
        /// Returns CLayoutPreferences, which declares no members of its own.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(16)]
        EVTAVEX.CLayoutPreferences Preferences {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] get;
        }
        
        /// <summary>
        /// A string marshaled as a BSTR in both directions.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(17)]
        string FilePath {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] set;
        }
        
        /// <summary>
        /// Returns CInputManager, which declares no members.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(18)]
        EVTAVEX.CInputManager InputManager {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] get;
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(19)]
        void RefreshLayout();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(20)]
        void UpdatePreferences();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(21)]
        void Navigate(int Page);
        
        /// <summary>
        /// Takes a PDF_VIEW_HISTORY value and returns an int from the viewer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(22)]
        int ViewHistory(EVTAVEX.PDF_VIEW_HISTORY action);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(23)]
        int GetFirstVisiblePage();
        
        /// <summary>
        /// Takes the page returned by the previous call, so visible pages are walked starting from
        /// GetFirstVisiblePage.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(24)]
        int GetNextVisiblePage(int PrevPage);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(25)]
        void PrintDlg();
        
        /// <summary>
        /// The URL is marshaled as a BSTR.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(27)]
        void NavigateURL([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string URL);
        
        /// <summary>
        /// The display mode, zoom and rectangle are passed together to the viewer for the target
        /// page.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(28)]
        void NavigateLink(int Page, EVTAVEX.PDF_DEST_DISPLAY_MODE eDisplayMode, double dZoom, double dLeft, double dTop, double dRight, double dBottom);
        
        /// <summary>
        /// A read-write string carried as a BSTR in both directions.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(29)]
        string AuthKey {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] set;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(30)]
        EVTAVEX.PDF_WINDOW_BORDER_STYLE WindowBorderStyle {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(31)]
        EVTAVEX.PDF_WINDOW_SCROLL_STYLE WindowScrollStyle {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(32)]
        void ShowFileOpenDialog();
        
        /// <summary>
        /// A read-write BSTR property like FilePath, but at its own DispId 33.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(33)]
        string FileURL {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] set;
        }
        
        /// <summary>
        /// Has only a getter and returns an int.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(34)]
        int PagesCount {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// Typed as object and marshaled as UnmanagedType.Struct, which is a VARIANT. Any value the
        /// runtime can convert to a VARIANT can be assigned, and the getter returns whatever the
        /// VARIANT holds, converted back.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(35)]
        object FileStream {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] set;
        }
        
        /// <summary>
        /// A read-write int property at DispId 36, the highest id on this interface.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(36)]
        int ForceText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }
    }

    /// <summary>
    /// This is the event source interface the viewer calls back on. Its DispIds 1 to 5 are what the
    /// viewer invokes, so the sink's methods must keep these signatures.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("2F8A1D9D-641D-440D-92F3-D29724100825")]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IPDFQuickViewerEvents {
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        void PrintStatus(int uSheet, int uTotalSheets, ref bool bContinue);
        
        /// <summary>
        /// Takes nine parameters, and only bProcessed is by reference.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        void ProcessMouse(EVTAVEX.PDF_INPUT_EVENT Event, int nFlags, double ScreenPosX, double ScreenPosY, double PagePosX, double PagePosY, int uPageIndex, EVTAVEX.PDF_ANNOTATION_TYPE HitObject, ref bool bProcessed);
        
        /// <summary>
        /// Only bProcessed is by reference; the other four parameters are passed by value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        void ProcessKeyboard(EVTAVEX.PDF_INPUT_EVENT Event, int nChar, int nRepCnt, int nFlags, ref bool bProcessed);
        
        /// <summary>
        /// The password travels as a BSTR in both directions because the parameter is by reference.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        void QueryPassword([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sPass, ref bool bCancel);
        
        /// <summary>
        /// The only callback with an unsigned parameter: uPage arrives as a uint.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        void FindStatus(uint uPage, ref bool bCancel);
    }

    /// <summary>
    /// ComEventInterface names the source interface and the provider class. When a consumer adds a
    /// handler through this interface on a viewer object, the runtime builds the provider over that
    /// object and routes add and remove to it.
    /// </summary>
    [global::System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(EVTAVEX.IPDFQuickViewerEvents), typeof(EVTAVEX.IPDFQuickViewerEvents_EventProvider))]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public interface IPDFQuickViewerEvents_Event {
        /// <summary>
        /// The five events below are the ones the provider implements explicitly, each backed by
        /// its own add and remove methods.
        /// </summary>
        event EVTAVEX.IPDFQuickViewerEvents_PrintStatusEventHandler PrintStatus;
        
        event EVTAVEX.IPDFQuickViewerEvents_ProcessMouseEventHandler ProcessMouse;
        
        event EVTAVEX.IPDFQuickViewerEvents_ProcessKeyboardEventHandler ProcessKeyboard;
        
        event EVTAVEX.IPDFQuickViewerEvents_QueryPasswordEventHandler QueryPassword;
        
        event EVTAVEX.IPDFQuickViewerEvents_FindStatusEventHandler FindStatus;
    }

    /// <summary>
    /// The event delegates are hidden from COM and used only on the managed side of the sink.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IPDFQuickViewerEvents_FindStatusEventHandler(uint uPage, ref bool bCancel);

    /// <summary>
    /// Matches PrintStatus on the source interface parameter for parameter, so the helper can pass
    /// its arguments straight through.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IPDFQuickViewerEvents_PrintStatusEventHandler(int uSheet, int uTotalSheets, ref bool bContinue);

    /// <summary>
    /// Matches ProcessKeyboard on the source interface, with bProcessed by reference.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IPDFQuickViewerEvents_ProcessKeyboardEventHandler(EVTAVEX.PDF_INPUT_EVENT Event, int nChar, int nRepCnt, int nFlags, ref bool bProcessed);

    /// <summary>
    /// Matches ProcessMouse on the source interface, including the order of the coordinate doubles.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IPDFQuickViewerEvents_ProcessMouseEventHandler(EVTAVEX.PDF_INPUT_EVENT Event, int nFlags, double ScreenPosX, double ScreenPosY, double PagePosX, double PagePosY, int uPageIndex, EVTAVEX.PDF_ANNOTATION_TYPE HitObject, ref bool bProcessed);

    /// <summary>
    /// The BSTR marshaling on the delegate matches the one on QueryPassword in the event interface.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IPDFQuickViewerEvents_QueryPasswordEventHandler([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sPass, ref bool bCancel);

    /// <summary>
    /// Has the same GUID as CPrintManager. Its DispIds 17 to 20 must stay in step with
    /// CPrintManagerClass.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("0BB2FC14-89E6-4346-A77A-FBE7928B44FE")]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IPrintManager {
        /// <summary>
        /// The printer name is marshaled as a BSTR, and the device mode is passed as a single
        /// by-reference byte.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(17)]
        void SelectPrinter([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sPrinterName, ref byte pPrinterDevMode);
        
        /// <summary>
        /// The document name goes out as a BSTR and an int result comes back.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(18)]
        int Print([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string szDocName);
        
        /// <summary>
        /// The return value and the two colors carry OLE type aliases; the zoom travels by
        /// reference.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(19)]
        [return: global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_HANDLE")]
        int GetThumbnail(int uSheetIndex, int uWidth, int uHeight, ref double dPageZoom, [global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint crPaper, [global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint crPage);
        
        /// <summary>
        /// Takes no arguments and returns an int.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(20)]
        int GetSheetCount();
    }

    /// <summary>
    /// Combines the method interface with the event interface, so one reference can both call the
    /// viewer and subscribe to its events. CoClass makes new PDFQuickViewer() create
    /// PDFQuickViewerClass, and the GUID is the one IPDFQuickViewer carries.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("97A27774-6612-42BD-9345-2FF48FF3D86A")]
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(EVTAVEX.PDFQuickViewerClass))]
    public interface PDFQuickViewer : EVTAVEX.IPDFQuickViewer, EVTAVEX.IPDFQuickViewerEvents_Event {
    }

    /// <summary>
    /// The type library flags combine can-create and control, which lets this class be created and
    /// hosted as a control.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("EVTAVEX.IPDFQuickViewerEvents\0\0")]
    [global::System.Runtime.InteropServices.GuidAttribute("621111D3-0E3F-4AFF-91AC-D3C9086A3C58")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute((global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | global::System.Runtime.InteropServices.TypeLibTypeFlags.FControl))]
    public class PDFQuickViewerClass : EVTAVEX.IPDFQuickViewer, EVTAVEX.PDFQuickViewer, EVTAVEX.IPDFQuickViewerEvents_Event {
        /// <summary>
        /// ActivePage on the class uses DispId 1, the same as on IPDFQuickViewer, and the runtime
        /// supplies both accessors.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern int ActivePage {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern double ZoomTo {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern EVTAVEX.PDF_ZOOM_MODE Zoom {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern EVTAVEX.PDF_DISPLAY_MODE PageDisplayMode {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern int SeparateCoverPage {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern EVTAVEX.PDF_ROTATION_ANGLE RotateView {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern EVTAVEX.PDF_TOOL ToolMode {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// An int property like the one on the interface; the value crosses unchanged.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern int DrawOnTheFly {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern int HorzScrollPos {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern int VertScrollPos {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// Has only a getter here too, matching the interface.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern int HorzScrollRange {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern int VertScrollRange {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// Returns the print manager through an interface pointer, just as the interface property
        /// does.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual extern EVTAVEX.CPrintManager PrintManager {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] get;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(14)]
        public virtual extern EVTAVEX.CFindManager FindManager {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] get;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual extern EVTAVEX.CCacheManager CacheManager {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] get;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(16)]
        public virtual extern EVTAVEX.CLayoutPreferences Preferences {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] get;
        }
        
        /// <summary>
        /// A BSTR in both directions, as on IPDFQuickViewer.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(17)]
        public virtual extern string FilePath {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] set;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(18)]
        public virtual extern EVTAVEX.CInputManager InputManager {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] get;
        }
        
        /// <summary>
        /// The DispIds on this class must match those on IPDFQuickViewer, since calls are
        /// dispatched by id.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(19)]
        public virtual extern void RefreshLayout();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(20)]
        public virtual extern void UpdatePreferences();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(21)]
        public virtual extern void Navigate(int Page);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(22)]
        public virtual extern int ViewHistory(EVTAVEX.PDF_VIEW_HISTORY action);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(23)]
        public virtual extern int GetFirstVisiblePage();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(24)]
        public virtual extern int GetNextVisiblePage(int PrevPage);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(25)]
        public virtual extern void PrintDlg();
        
        /// <summary>
        /// The class keeps the same gap as the interface: DispId 27 follows 25.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(27)]
        public virtual extern void NavigateURL([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string URL);
        
        /// <summary>
        /// The page, display mode, zoom and four rectangle doubles are passed as separate values in
        /// this order.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(28)]
        public virtual extern void NavigateLink(int Page, EVTAVEX.PDF_DEST_DISPLAY_MODE eDisplayMode, double dZoom, double dLeft, double dTop, double dRight, double dBottom);
        
        /// <summary>
        /// A read-write BSTR property at DispId 29.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(29)]
        public virtual extern string AuthKey {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] set;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(30)]
        public virtual extern EVTAVEX.PDF_WINDOW_BORDER_STYLE WindowBorderStyle {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(31)]
        public virtual extern EVTAVEX.PDF_WINDOW_SCROLL_STYLE WindowScrollStyle {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(32)]
        public virtual extern void ShowFileOpenDialog();
        
        /// <summary>
        /// A read-write BSTR at DispId 33, matching the interface.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(33)]
        public virtual extern string FileURL {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] set;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(34)]
        public virtual extern int PagesCount {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// Marshaled as a VARIANT in both directions, just as on the interface.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(35)]
        public virtual extern object FileStream {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] set;
        }
        
        /// <summary>
        /// A read-write int at DispId 36.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(36)]
        public virtual extern int ForceText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// Declared extern, so the runtime supplies the add and remove accessors. These are the
        /// same five events the class exposes through IPDFQuickViewerEvents_Event.
        /// </summary>
        public virtual extern event EVTAVEX.IPDFQuickViewerEvents_PrintStatusEventHandler PrintStatus;
        
        /// <summary>
        /// The mouse event on the class, declared extern like the others.
        /// </summary>
        public virtual extern event EVTAVEX.IPDFQuickViewerEvents_ProcessMouseEventHandler ProcessMouse;
        
        /// <summary>
        /// The keyboard event on the class, declared extern.
        /// </summary>
        public virtual extern event EVTAVEX.IPDFQuickViewerEvents_ProcessKeyboardEventHandler ProcessKeyboard;
        
        /// <summary>
        /// The password event on the class; its delegate carries the BSTR marshaling for sPass.
        /// </summary>
        public virtual extern event EVTAVEX.IPDFQuickViewerEvents_QueryPasswordEventHandler QueryPassword;
        
        /// <summary>
        /// The find event on the class, whose delegate takes a uint page.
        /// </summary>
        public virtual extern event EVTAVEX.IPDFQuickViewerEvents_FindStatusEventHandler FindStatus;
    }
}
