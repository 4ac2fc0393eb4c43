/*
 * Gives the viewer tests a live host for the PDF control, plus throwaway PDF files. Viewer docks a
 * KeyViewer in a form and shows it, so the control has a window before its properties are read.
 * Disposing the form disposes the control with it. WritePdf writes blank pages, optionally with an
 * encryption entry, to a new temp file.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using AxEVTAVEX;
using Xunit;

// The viewer tests create Windows Forms controls: one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FreePDFTablet.Tests
{
    /// <summary>An AxPDFQuickViewer filling a shown form, and the small PDFs the tests open.</summary>
    internal sealed class Viewer : IDisposable
    {
        public readonly Form Form = new Form();
        public readonly KeyViewer Control = new KeyViewer();

        public Viewer()
        {
            this.Control.Dock = DockStyle.Fill;
            this.Form.Controls.Add(this.Control);
            this.Form.Show();
        }

        public void Dispose()
        {
            this.Form.Dispose();
        }

        public static string WritePdf(int pages, bool encrypted = false)
        {
            // Objects 1 and 2 are the catalog and page tree, and pages follow from 3. For pages =
            // 2, Kids reads "3 0 R 4 0 R" and objects 3 and 4 are written.
            StringBuilder pdf = new StringBuilder("%PDF-1.4\n1 0 obj << /Type /Catalog /Pages 2 0 R >> endobj\n2 0 obj << /Type /Pages /Kids [");
            for (int page = 0; page < pages; page++)
                pdf.Append(3 + page).Append(" 0 R ");
            pdf.Append("] /Count ").Append(pages).Append(" >> endobj\n");
            for (int page = 0; page < pages; page++)
                pdf.Append(3 + page).Append(" 0 obj << /Type /Page /Parent 2 0 R /MediaBox [0 0 612 792] >> endobj\n");
            // The encrypted variant only adds an /Encrypt entry to the trailer, which is enough
            // for the password test to get a QueryPassword call.
            pdf.Append("trailer << /Root 1 0 R").Append(encrypted ? " /Encrypt << /Filter /Standard /V 1 /R 2 >>" : "").Append(" >>\n%%EOF\n");
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pdf");
            File.WriteAllText(path, pdf.ToString());
            return path;
        }
    }

    /// <summary>The control, with a way to press a key on it.</summary>
    internal sealed class KeyViewer : AxPDFQuickViewer
    {
        public void Press(Keys key)
        {
            // OnKeyDown is protected, so this subclass is how a test sends a key to the control
            // without a keyboard.
            this.OnKeyDown(new KeyEventArgs(key));
        }
    }
}
