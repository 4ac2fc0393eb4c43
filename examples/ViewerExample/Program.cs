// Uses the viewer control as a program would: opens the PDF named first on the command line,
// answering a password request with the second argument, then pages, lays out, prints and
// finds through the control and prints what comes back.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AxEVTAVEX;
using EVTAVEX;

namespace ViewerExample
{
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            using (Form form = new Form())
            {
                AxPDFQuickViewer viewer = new AxPDFQuickViewer();
                viewer.Dock = DockStyle.Fill;
                form.Controls.Add(viewer);
                form.Show();

                // Subscribed before FilePath is set, so the handler is already in place when
                // opening the file asks for a password.
                viewer.QueryPassword += (sender, e) =>
                {
                    Console.WriteLine("QueryPassword: " + (args.Length > 1 ? "answered" : "cancelled"));
                    // With only the file argument, the password is left empty and the request is
                    // cancelled; with a second argument, that argument is the answer.
                    e.sPass = args.Length > 1 ? args[1] : "";
                    e.bCancel = args.Length < 2;
                };
                viewer.FilePath = args[0];
                Console.WriteLine("Pages: " + viewer.PagesCount);
                if (viewer.PagesCount == 0)
                {
                    // There is nothing to page through; returning here still disposes the form
                    // through the using block.
                    return;
                }

                // Starts from the page shown on opening, then moves to each later page. With 3
                // pages and every move kept in the history, stepping back afterwards makes the
                // list read 1 2 3 2 1.
                List<int> visited = new List<int> { viewer.ActivePage };
                for (int page = 2; page <= viewer.PagesCount; page++)
                {
                    viewer.Navigate(page);
                    visited.Add(viewer.ActivePage);
                }
                // IS_PREV only asks whether a step back is possible and gives nonzero if so; PREV
                // takes the step.
                while (viewer.ViewHistory(PDF_VIEW_HISTORY.PDF_VIEW_HISTORY_IS_PREV) != 0)
                {
                    viewer.ViewHistory(PDF_VIEW_HISTORY.PDF_VIEW_HISTORY_PREV);
                    visited.Add(viewer.ActivePage);
                }
                Console.WriteLine("Visited: " + string.Join(" ", visited));

                viewer.Zoom = PDF_ZOOM_MODE.PDF_ZOOM_MODE_FIT_WIDTH;
                viewer.RotateView = PDF_ROTATION_ANGLE.PDF_ROTATION_ANGLE_90;
                viewer.PageDisplayMode = PDF_DISPLAY_MODE.PDF_DISPLAY_MODE_TWO_UP;
                viewer.ToolMode = PDF_TOOL.PDF_TOOL_HAND;
                viewer.RefreshLayout();
                Console.WriteLine("Layout: " + viewer.Zoom + ", " + viewer.RotateView + ", " + viewer.PageDisplayMode + ", " + viewer.ToolMode);

                List<int> shown = new List<int>();
                // GetNextVisiblePage gives -1 once the next page is not shown together with the
                // previous one, which ends the loop.
                for (int page = viewer.GetFirstVisiblePage(); page != -1; page = viewer.GetNextVisiblePage(page))
                {
                    shown.Add(page);
                }
                Console.WriteLine("Visible together: " + string.Join(" ", shown));

                int statuses = 0;
                viewer.PrintStatus += (sender, e) => statuses++;
                // PrintStatus is subscribed twice. The wrapper's event counts into statuses. The
                // event interface of the object GetOcx returns writes out each sheet.
                IPDFQuickViewerEvents_Event events = (IPDFQuickViewerEvents_Event)viewer.GetOcx();
                events.PrintStatus += (int sheet, int total, ref bool more) => Console.WriteLine("PrintStatus (event interface): sheet " + sheet + " of " + total);
                int printed = viewer.PrintManager.Print("ViewerExample");
                Console.WriteLine("Printed " + printed + " of " + viewer.PrintManager.GetSheetCount() + " sheets, " + statuses + " PrintStatus events");

                viewer.FindStatus += (sender, e) => Console.WriteLine("FindStatus: page " + e.uPage);
                viewer.FindManager.Reset();
                Console.WriteLine("Find stopped on page " + viewer.FindManager.Find(0));

                viewer.CacheManager.ClearCache();
                Console.WriteLine("Cache cleared: " + (viewer.FileStream == null));
            }
        }
    }
}
