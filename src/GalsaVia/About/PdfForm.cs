using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Forms;

namespace GalsaVia.About
{
    // One of the PDF files that ship beside the program (the help, the licences), named by its path under the
    // program's folder: it is opened in the machine's PDF reader; with no reader, the window that says how to get one.
    public partial class PdfForm : LocalForm
    {
        private readonly string path;

        public PdfForm(string file, string title)
        {
            InitializeComponent();
            Text = title;
            path = Path.Combine(Spec.CurrentDirectory ?? "", file.Replace('\\', Path.DirectorySeparatorChar));
            lblFile.Text = path;
            bool exists = File.Exists(path);
            lblMessage.Text = exists ? "برای دیدن " + title + " دکمه نمایش را بزنید." : "فایل " + title + " در پوشه برنامه پیدا نشد.";
            btnOpen.Enabled = exists;
        }

        public string FilePath
        {
            get { return path; }
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(path);
            }
            catch
            {
                new PdfPrinterForm().ShowDialog();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
