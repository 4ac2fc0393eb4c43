// Stand-in for the native PDF viewer control (CLSID 621111D3-0E3F-4AFF-91AC-D3C9086A3C58), a PDF
// renderer that cannot be had here. It renders nothing: it counts the page objects of the
// document it is given, keeps what is set, walks pages, history, printing and finding from the
// calls made, raises the control's events through its connection point, and paints its state as
// text on the host control. Compiled into AxEVTAVEX beside the AxHost stand-in, only when the
// build is not on Windows.
namespace Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using EVTAVEX;

    [Guid("621111D3-0E3F-4AFF-91AC-D3C9086A3C58")]
    internal sealed class PDFQuickViewerControl : EVTAVEX.PDFQuickViewer, IConnectionPointContainer
    {
        // A page object, not the /Pages tree nodes.
        private static readonly Regex PageObject = new Regex(@"/Type\s*/Page(?![A-Za-z])");

        // The size of a page at zoom 100, in points.
        internal const double PageWidth = 612, PageHeight = 792;

        private readonly Control host;
        private readonly ConnectionPoint events;
        private readonly Stack<int> back = new Stack<int>();
        private readonly Stack<int> forward = new Stack<int>();
        private IPDFQuickViewerEvents_Event provider;
        private string filePath;
        private string fileURL;
        private byte[] document;
        private int pages;
        private int activePage;

        public PDFQuickViewerControl(Control host)
        {
            this.host = host;
            this.events = new ConnectionPoint(this);
            this.PrintManager = new PrintManager(this);
            this.FindManager = new FindManager(this);
            this.CacheManager = new CacheManager(this);
            this.Preferences = new LayoutPreferences();
            this.InputManager = new InputManager();
            host.MouseDown += (sender, e) => this.Mouse(e, e.Button == MouseButtons.Right ? PDF_INPUT_EVENT.PDF_INPUT_MESSAGE_RBUTTONDOWN : PDF_INPUT_EVENT.PDF_INPUT_MESSAGE_LBUTTONDOWN);
            host.MouseUp += (sender, e) => this.Mouse(e, e.Button == MouseButtons.Right ? PDF_INPUT_EVENT.PDF_INPUT_MESSAGE_RBUTTONUP : PDF_INPUT_EVENT.PDF_INPUT_MESSAGE_LBUTTONUP);
            host.MouseDoubleClick += (sender, e) => this.Mouse(e, e.Button == MouseButtons.Right ? PDF_INPUT_EVENT.PDF_INPUT_MESSAGE_RBUTTONDBLCLK : PDF_INPUT_EVENT.PDF_INPUT_MESSAGE_LBUTTONDBLCLK);
            host.MouseWheel += (sender, e) => this.Mouse(e, e.Delta > 0 ? PDF_INPUT_EVENT.PDF_INPUT_MESSAGE_MOUSEWHEELUP : PDF_INPUT_EVENT.PDF_INPUT_MESSAGE_MOUSEWHEELDOWN);
            host.KeyDown += (sender, e) => this.Key(e, PDF_INPUT_EVENT.PDF_INPUT_MESSAGE_KEYDOWN);
            host.KeyUp += (sender, e) => this.Key(e, PDF_INPUT_EVENT.PDF_INPUT_MESSAGE_KEYUP);
            host.Paint += this.Paint;
        }

        public int ActivePage
        {
            get { return this.activePage; }
            set { this.Navigate(value); }
        }

        public double ZoomTo { get; set; } = 100;

        public PDF_ZOOM_MODE Zoom { get; set; }

        public PDF_DISPLAY_MODE PageDisplayMode { get; set; }

        public int SeparateCoverPage { get; set; }

        public PDF_ROTATION_ANGLE RotateView { get; set; }

        public PDF_TOOL ToolMode { get; set; }

        public int DrawOnTheFly { get; set; }

        public int HorzScrollPos { get; set; }

        public int VertScrollPos { get; set; }

        public int HorzScrollRange
        {
            get { return (int)(PageWidth * this.ZoomTo / 100); }
        }

        public int VertScrollRange
        {
            get { return (int)(PageHeight * this.ZoomTo / 100 * this.pages); }
        }

        public CPrintManager PrintManager { get; }

        public CFindManager FindManager { get; }

        public CCacheManager CacheManager { get; }

        public CLayoutPreferences Preferences { get; }

        public CInputManager InputManager { get; }

        public string FilePath
        {
            get { return this.filePath; }
            set { this.Open(File.ReadAllBytes(value), value, null); }
        }

        public string FileURL
        {
            get { return this.fileURL; }
            set { this.NavigateURL(value); }
        }

        public object FileStream
        {
            get { return this.document; }
            set { this.Open((byte[])value, null, null); }
        }

        // Only kept and given back.
        public string AuthKey { get; set; }

        public PDF_WINDOW_BORDER_STYLE WindowBorderStyle { get; set; }

        public PDF_WINDOW_SCROLL_STYLE WindowScrollStyle { get; set; }

        public int ForceText { get; set; }

        public int PagesCount
        {
            get { return this.pages; }
        }

        public void RefreshLayout()
        {
            this.host.Invalidate();
        }

        public void UpdatePreferences()
        {
            this.host.Invalidate();
        }

        public void Navigate(int Page)
        {
            if (Page < 1 || Page > this.pages || Page == this.activePage)
            {
                return;
            }
            this.back.Push(this.activePage);
            this.forward.Clear();
            this.activePage = Page;
            this.host.Invalidate();
        }

        public int ViewHistory(PDF_VIEW_HISTORY action)
        {
            switch (action)
            {
                case PDF_VIEW_HISTORY.PDF_VIEW_HISTORY_IS_PREV:
                    return this.back.Count > 0 ? 1 : 0;
                case PDF_VIEW_HISTORY.PDF_VIEW_HISTORY_IS_NEXT:
                    return this.forward.Count > 0 ? 1 : 0;
                case PDF_VIEW_HISTORY.PDF_VIEW_HISTORY_PREV:
                    return this.Step(this.back, this.forward);
                default:
                    return this.Step(this.forward, this.back);
            }
        }

        public int GetFirstVisiblePage()
        {
            return this.pages == 0 ? -1 : this.SpreadStart(this.activePage);
        }

        public int GetNextVisiblePage(int PrevPage)
        {
            int next = PrevPage + 1;
            return next <= this.pages && this.SpreadStart(next) == this.SpreadStart(PrevPage) ? next : -1;
        }

        public void PrintDlg()
        {
            this.PrintSheets();
        }

        public void NavigateURL(string URL)
        {
            using (WebClient client = new WebClient())
            {
                this.Open(client.DownloadData(URL), null, URL);
            }
        }

        public void NavigateLink(int Page, PDF_DEST_DISPLAY_MODE eDisplayMode, double dZoom, double dLeft, double dTop, double dRight, double dBottom)
        {
            this.Navigate(Page);
            if (dZoom > 0)
            {
                this.ZoomTo = dZoom;
            }
        }

        public void ShowFileOpenDialog()
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "PDF documents (*.pdf)|*.pdf|All files (*.*)|*.*";
                if (dialog.ShowDialog(this.host) == DialogResult.OK)
                {
                    this.FilePath = dialog.FileName;
                }
            }
        }

        internal int PrintSheets()
        {
            int total = this.pages;
            int done = 0;
            bool more = true;
            while (more && done < total)
            {
                done++;
                this.Raise(sink => sink.PrintStatus(done, total, ref more));
            }
            return done;
        }

        // Walks the pages from the first one given, raising FindStatus for each until a handler
        // cancels; answers the page it stopped on, or 0 when there was none to walk.
        internal int FindFrom(int first)
        {
            int page = 0;
            bool cancel = false;
            // No text is searched: every page counts as a stop until a FindStatus handler sets
            // cancel. The real control looks for text in the pages.
            for (int next = first; next <= this.pages && !cancel; next++)
            {
                page = next;
                this.Raise(sink => sink.FindStatus((uint)page, ref cancel));
            }
            return page;
        }

        internal void ClearCache()
        {
            this.document = null;
        }

        private void Open(byte[] bytes, string path, string url)
        {
            this.filePath = null;
            this.fileURL = null;
            this.document = null;
            this.pages = 0;
            this.activePage = 0;
            this.back.Clear();
            this.forward.Clear();
            this.host.Invalidate();

            // Latin-1 keeps one character for each byte of the document.
            string text = Encoding.GetEncoding(28591).GetString(bytes);
            // Any document containing /Encrypt asks for a password, and any non-empty answer opens
            // it unchecked. The real control needs the right password to decrypt the document.
            if (text.Contains("/Encrypt"))
            {
                string password = "";
                bool cancel = false;
                this.Raise(sink => sink.QueryPassword(ref password, ref cancel));
                if (cancel || string.IsNullOrEmpty(password))
                {
                    return;
                }
            }
            this.document = bytes;
            this.filePath = path;
            this.fileURL = url;
            // Pages are counted by matching page objects in the raw bytes, not by parsing the
            // document as the real control does.
            this.pages = PageObject.Matches(text).Count;
            this.activePage = this.pages > 0 ? 1 : 0;
        }

        private int Step(Stack<int> from, Stack<int> to)
        {
            if (from.Count == 0)
            {
                return 0;
            }
            to.Push(this.activePage);
            this.activePage = from.Pop();
            this.host.Invalidate();
            return 1;
        }

        // The first page of the pages shown together with this one: two for the two-up modes,
        // where a separate cover page stands alone and the spreads after it start on even pages.
        private int SpreadStart(int page)
        {
            bool twoUp = this.PageDisplayMode == PDF_DISPLAY_MODE.PDF_DISPLAY_MODE_TWO_UP
                || this.PageDisplayMode == PDF_DISPLAY_MODE.PDF_DISPLAY_MODE_TWO_UP_CONTINUOUS;
            if (!twoUp || (page == 1 && this.SeparateCoverPage != 0))
            {
                return page;
            }
            return (page % 2 == 1) == (this.SeparateCoverPage == 0) ? page : page - 1;
        }

        private void Mouse(MouseEventArgs e, PDF_INPUT_EVENT kind)
        {
            Point screen = this.host.PointToScreen(e.Location);
            double zoom = this.ZoomTo / 100;
            bool processed = false;
            this.Raise(sink => sink.ProcessMouse(kind, (int)Control.ModifierKeys, screen.X, screen.Y, e.X / zoom, e.Y / zoom,
                this.activePage, PDF_ANNOTATION_TYPE.PDF_ANNOTATION_NONE, ref processed));
            if (!processed && kind == PDF_INPUT_EVENT.PDF_INPUT_MESSAGE_MOUSEWHEELDOWN)
            {
                this.Navigate(this.activePage + 1);
            }
            else if (!processed && kind == PDF_INPUT_EVENT.PDF_INPUT_MESSAGE_MOUSEWHEELUP)
            {
                this.Navigate(this.activePage - 1);
            }
        }

        private void Key(KeyEventArgs e, PDF_INPUT_EVENT kind)
        {
            bool processed = false;
            this.Raise(sink => sink.ProcessKeyboard(kind, (int)e.KeyCode, 1, (int)e.Modifiers, ref processed));
            if (!processed && kind == PDF_INPUT_EVENT.PDF_INPUT_MESSAGE_KEYDOWN && e.KeyCode == Keys.PageDown)
            {
                this.Navigate(this.activePage + 1);
            }
            else if (!processed && kind == PDF_INPUT_EVENT.PDF_INPUT_MESSAGE_KEYDOWN && e.KeyCode == Keys.PageUp)
            {
                this.Navigate(this.activePage - 1);
            }
        }

        /// <summary>
        /// Draws only a text summary of the state on white, where the real control draws the
        /// document's pages.
        /// </summary>
        private void Paint(object sender, PaintEventArgs e)
        {
            string name = this.filePath ?? this.fileURL ?? (this.document != null ? "(stream)" : "no document");
            string state = Path.GetFileName(name) + Environment.NewLine
                + "page " + this.activePage + " of " + this.pages + Environment.NewLine
                + "zoom " + this.ZoomTo + "% (" + this.Zoom + ")" + Environment.NewLine
                + "rotation " + (int)this.RotateView + " degrees";
            e.Graphics.Clear(Color.White);
            e.Graphics.DrawString(state, this.host.Font, Brushes.Black, 8, 8);
        }

        private void Raise(Action<IPDFQuickViewerEvents> call)
        {
            foreach (IPDFQuickViewerEvents sink in this.events.Sinks)
            {
                call(sink);
            }
        }

        // What the runtime does for a COM object: the provider named by the event interface's
        // ComEventInterface attribute, created once with this object, takes every add and remove.
        private IPDFQuickViewerEvents_Event Provider
        {
            get
            {
                if (this.provider == null)
                {
                    ComEventInterfaceAttribute attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(
                        typeof(IPDFQuickViewerEvents_Event), typeof(ComEventInterfaceAttribute));
                    this.provider = (IPDFQuickViewerEvents_Event)Activator.CreateInstance(attribute.EventProvider, this);
                }
                return this.provider;
            }
        }

        // Removing the last handler makes the provider unadvise its sink, then hand the connection
        // point to Marshal.ReleaseComObject, which refuses a managed object such as this one's.
        private static void Remove(Action remove)
        {
            try
            {
                remove();
            }
            catch (ArgumentException e) when (e.GetType() == typeof(ArgumentException))
            {
            }
        }

        event IPDFQuickViewerEvents_PrintStatusEventHandler IPDFQuickViewerEvents_Event.PrintStatus
        {
            add { this.Provider.PrintStatus += value; }
            remove { Remove(() => this.Provider.PrintStatus -= value); }
        }

        event IPDFQuickViewerEvents_ProcessMouseEventHandler IPDFQuickViewerEvents_Event.ProcessMouse
        {
            add { this.Provider.ProcessMouse += value; }
            remove { Remove(() => this.Provider.ProcessMouse -= value); }
        }

        event IPDFQuickViewerEvents_ProcessKeyboardEventHandler IPDFQuickViewerEvents_Event.ProcessKeyboard
        {
            add { this.Provider.ProcessKeyboard += value; }
            remove { Remove(() => this.Provider.ProcessKeyboard -= value); }
        }

        event IPDFQuickViewerEvents_QueryPasswordEventHandler IPDFQuickViewerEvents_Event.QueryPassword
        {
            add { this.Provider.QueryPassword += value; }
            remove { Remove(() => this.Provider.QueryPassword -= value); }
        }

        event IPDFQuickViewerEvents_FindStatusEventHandler IPDFQuickViewerEvents_Event.FindStatus
        {
            add { this.Provider.FindStatus += value; }
            remove { Remove(() => this.Provider.FindStatus -= value); }
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(IPDFQuickViewerEvents).GUID)
            {
                // CONNECT_E_NOCONNECTION
                throw new COMException("No connection point for " + riid, unchecked((int)0x80040200));
            }
            ppCP = this.events;
        }
    }

    // The one connection point, for IPDFQuickViewerEvents: the sinks in the order they were advised.
    internal sealed class ConnectionPoint : IConnectionPoint
    {
        private readonly IConnectionPointContainer container;
        private readonly SortedDictionary<int, IPDFQuickViewerEvents> sinks = new SortedDictionary<int, IPDFQuickViewerEvents>();
        private int lastCookie;

        public ConnectionPoint(IConnectionPointContainer container)
        {
            this.container = container;
        }

        internal IPDFQuickViewerEvents[] Sinks
        {
            get { return this.sinks.Values.ToArray(); }
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            pIID = typeof(IPDFQuickViewerEvents).GUID;
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            ppCPC = this.container;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++this.lastCookie;
            this.sinks.Add(pdwCookie, (IPDFQuickViewerEvents)pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            this.sinks.Remove(dwCookie);
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotImplementedException();
        }
    }

    internal sealed class PrintManager : CPrintManager
    {
        private readonly PDFQuickViewerControl viewer;

        public PrintManager(PDFQuickViewerControl viewer)
        {
            this.viewer = viewer;
        }

        // Prints nowhere, so the printer is not kept.
        public void SelectPrinter(string sPrinterName, ref byte pPrinterDevMode)
        {
        }

        /// <summary>
        /// Sends nothing to a printer. It only raises PrintStatus once per page, as a sheet, and
        /// returns how many were raised before a handler cleared more.
        /// </summary>
        public int Print(string szDocName)
        {
            return this.viewer.PrintSheets();
        }

        public int GetThumbnail(int uSheetIndex, int uWidth, int uHeight, ref double dPageZoom, uint crPaper, uint crPage)
        {
            // The thumbnail is only a bitmap filled with the paper colour, with no page drawn on
            // it, unlike the real control.
            dPageZoom = 100 * Math.Min(uWidth / PDFQuickViewerControl.PageWidth, uHeight / PDFQuickViewerControl.PageHeight);
            using (Bitmap bitmap = new Bitmap(uWidth, uHeight))
            {
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    graphics.Clear(ColorTranslator.FromOle((int)crPaper));
                }
                return unchecked((int)bitmap.GetHbitmap().ToInt64());
            }
        }

        public int GetSheetCount()
        {
            return this.viewer.PagesCount;
        }
    }

    internal sealed class FindManager : CFindManager
    {
        private readonly PDFQuickViewerControl viewer;
        private bool fromFirstPage;

        public FindManager(PDFQuickViewerControl viewer)
        {
            this.viewer = viewer;
        }

        public int Find(int bFindNext)
        {
            int first = this.fromFirstPage ? 1 : this.viewer.ActivePage + (bFindNext != 0 ? 1 : 0);
            this.fromFirstPage = false;
            return this.viewer.FindFrom(first);
        }

        public void Reset()
        {
            this.fromFirstPage = true;
        }
    }

    internal sealed class CacheManager : CCacheManager
    {
        private readonly PDFQuickViewerControl viewer;

        public CacheManager(PDFQuickViewerControl viewer)
        {
            this.viewer = viewer;
        }

        public void ClearCache()
        {
            this.viewer.ClearCache();
        }
    }

    internal sealed class LayoutPreferences : CLayoutPreferences
    {
    }

    internal sealed class InputManager : CInputManager
    {
    }
}
