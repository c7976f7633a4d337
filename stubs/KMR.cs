// Stand-in for the KMR preview window: a print preview whose "Печать" button raises PrintClick
// instead of printing, so the owner chooses the printer itself.
using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace KMR
{
    public class PrintPreviewDialog : Form
    {
        public event EventHandler PrintClick;
        private readonly PrintPreviewControl preview = new PrintPreviewControl();

        public PrintPreviewDialog()
        {
            Text = "Предпросмотр";
            Width = 900;
            Height = 1000;
            preview.Dock = DockStyle.Fill;
            preview.AutoZoom = true;
            ToolStrip bar = new ToolStrip();
            bar.Items.Add("Печать", null, (s, e) => { Release(); PrintClick?.Invoke(this, e); });
            bar.Items.Add("◄", null, (s, e) => preview.StartPage = Math.Max(0, preview.StartPage - 1));
            bar.Items.Add("►", null, (s, e) => preview.StartPage++);
            bar.Items.Add("Закрыть", null, (s, e) => Close());
            Controls.Add(preview);
            Controls.Add(bar);
            FormClosed += (s, e) => Release();
        }

        // Mono's preview leaves its own controller on the document: give it back the printer.
        private void Release()
        {
            if (preview.Document != null) preview.Document.PrintController = new StandardPrintController();
        }

        public PrintDocument Document
        {
            get { return preview.Document; }
            set { preview.Document = value; preview.InvalidatePreview(); }
        }
    }
}
