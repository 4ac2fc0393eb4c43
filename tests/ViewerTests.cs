/*
 * Runs the PDF viewer control against generated files in a shown form, covering paging, view
 * history and display modes. It also covers the events through which a handler steers the control.
 * Each event test records what its handler sees and sets an output flag at a chosen call. It then
 * checks both the recorded sequence and the control's return value.
 */
using System.Collections.Generic;
using AxEVTAVEX;
using EVTAVEX;
using Xunit;

namespace FreePDFTablet.Tests
{
    public class ViewerTests
    {
        [Fact]
        public void BeforeItsHandleExistsTheControlIsNotThere()
        {
            using (AxPDFQuickViewer viewer = new AxPDFQuickViewer())
            {
                // With no host window there is no handle yet, so even reading a property throws;
                // the exception type is matched by name.
                Assert.Equal("InvalidActiveXStateException", Record.Exception(() => viewer.PagesCount).GetType().Name);
            }
        }

        [Fact]
        public void OpensAPdfAndWalksItsPagesAndHistory()
        {
            using (Viewer form = new Viewer())
            {
                AxPDFQuickViewer viewer = form.Control;
                viewer.FilePath = Viewer.WritePdf(3);
                Assert.Equal(3, viewer.PagesCount);
                Assert.Equal(1, viewer.ActivePage);

                viewer.Navigate(3);
                // Going from page 1 to 3 leaves one step back; taking it returns to page 1 and
                // turns it into one step forward.
                Assert.Equal(1, viewer.ViewHistory(PDF_VIEW_HISTORY.PDF_VIEW_HISTORY_IS_PREV));
                Assert.Equal(1, viewer.ViewHistory(PDF_VIEW_HISTORY.PDF_VIEW_HISTORY_PREV));
                Assert.Equal(1, viewer.ActivePage);
                Assert.Equal(0, viewer.ViewHistory(PDF_VIEW_HISTORY.PDF_VIEW_HISTORY_IS_PREV));
                Assert.Equal(1, viewer.ViewHistory(PDF_VIEW_HISTORY.PDF_VIEW_HISTORY_IS_NEXT));

                viewer.PageDisplayMode = PDF_DISPLAY_MODE.PDF_DISPLAY_MODE_TWO_UP;
                viewer.Navigate(2);
                int first = viewer.GetFirstVisiblePage();
                // In two-up mode the spread holding page 2 shows pages 1 and 2, and -1 means
                // nothing is visible after page 2.
                Assert.Equal(new[] { 1, 2, -1 }, new[] { first, viewer.GetNextVisiblePage(first), viewer.GetNextVisiblePage(first + 1) });
                // A separate cover puts page 1 on its own, so the spread becomes pages 2 and 3.
                viewer.SeparateCoverPage = 1;
                Assert.Equal(2, viewer.GetFirstVisiblePage());
                Assert.Equal(3, viewer.GetNextVisiblePage(2));
            }
        }

        [Fact]
        public void APasswordFromQueryPasswordOpensAnEncryptedPdfAndACancelLeavesItClosed()
        {
            using (Viewer form = new Viewer())
            {
                AxPDFQuickViewer viewer = form.Control;
                bool cancel = false;
                // The password is always the same; only the cancel flag, read at each prompt,
                // decides whether the file opens.
                viewer.QueryPassword += (sender, e) => { e.sPass = "secret"; e.bCancel = cancel; };
                string path = Viewer.WritePdf(2, encrypted: true);

                viewer.FilePath = path;
                Assert.Equal(2, viewer.PagesCount);

                cancel = true;
                viewer.FilePath = path;
                // After a cancelled prompt nothing is loaded, even though the same file opened a
                // moment ago.
                Assert.Equal(0, viewer.PagesCount);
                Assert.Null(viewer.FilePath);
            }
        }

        [Fact]
        public void ClearingBContinueStopsPrintingAfterThatSheet()
        {
            using (Viewer form = new Viewer())
            {
                AxPDFQuickViewer viewer = form.Control;
                viewer.FilePath = Viewer.WritePdf(3);
                List<int> sheets = new List<int>();
                // bContinue stays true for sheet 1 and goes false on sheet 2, so Print stops there
                // and returns 2.
                viewer.PrintStatus += (sender, e) => { sheets.Add(e.uSheet); e.bContinue = e.uSheet < 2; };

                Assert.Equal(2, viewer.PrintManager.Print("document"));
                Assert.Equal(new[] { 1, 2 }, sheets);
            }
        }

        [Fact]
        public void ACancelInFindStatusStopsTheSearch()
        {
            using (Viewer form = new Viewer())
            {
                AxPDFQuickViewer viewer = form.Control;
                viewer.FilePath = Viewer.WritePdf(3);
                List<uint> pages = new List<uint>();
                // Cancelling when page 2 is reported ends the search before page 3.
                viewer.FindStatus += (sender, e) => { pages.Add(e.uPage); e.bCancel = e.uPage == 2; };

                Assert.Equal(2, viewer.FindManager.Find(0));
                Assert.Equal(new uint[] { 1, 2 }, pages);
            }
        }

        [Fact]
        public void AKeyPressTurnsThePageUnlessAHandlerProcessedIt()
        {
            using (Viewer form = new Viewer())
            {
                KeyViewer viewer = form.Control;
                viewer.FilePath = Viewer.WritePdf(3);
                bool processed = true;
                // While the handler claims the key, PageDown does nothing; once it stops, the page
                // moves from 1 to 2.
                viewer.ProcessKeyboard += (sender, e) => e.bProcessed = processed;

                viewer.Press(System.Windows.Forms.Keys.PageDown);
                Assert.Equal(1, viewer.ActivePage);

                processed = false;
                viewer.Press(System.Windows.Forms.Keys.PageDown);
                Assert.Equal(2, viewer.ActivePage);
            }
        }

        [Fact]
        public void HandlersOnTheEventInterfaceOfTheControlComeAndGo()
        {
            using (Viewer form = new Viewer())
            {
                AxPDFQuickViewer viewer = form.Control;
                viewer.FilePath = Viewer.WritePdf(3);
                // Subscribing on the COM event interface of the underlying object bypasses the
                // wrapper's own events.
                IPDFQuickViewerEvents_Event events = (IPDFQuickViewerEvents_Event)viewer.GetOcx();
                int printed = 0, found = 0;
                EVTAVEX.IPDFQuickViewerEvents_PrintStatusEventHandler onPrint = (int sheet, int total, ref bool more) => printed++;
                EVTAVEX.IPDFQuickViewerEvents_FindStatusEventHandler onFind = (uint page, ref bool cancel) => found++;

                events.PrintStatus += onPrint;
                events.FindStatus += onFind;
                viewer.PrintManager.Print("document");
                Assert.Equal(3, printed);

                events.PrintStatus -= onPrint;
                viewer.PrintManager.Print("document");
                // With its handler removed, printing no longer counts.
                Assert.Equal(3, printed);

                // The last one: its sink is unadvised and the connection point released.
                events.FindStatus -= onFind;
                viewer.FindManager.Find(0);
                Assert.Equal(0, found);

                // Added again after the release, twice: one removal takes one of the two.
                events.PrintStatus += onPrint;
                events.PrintStatus += onPrint;
                viewer.PrintManager.Print("document");
                // Both subscriptions count all three sheets, taking 3 to 9.
                Assert.Equal(9, printed);
                events.PrintStatus -= onPrint;
                viewer.PrintManager.Print("document");
                // The remaining subscription adds three more, making 12.
                Assert.Equal(12, printed);
            }
        }
    }
}
