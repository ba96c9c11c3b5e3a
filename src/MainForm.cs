/*
 * A three-page wizard window: the Next button steps through the PageIndex values in order, each
 * page replacing the label text and the Next caption, until the Close value shuts the form. Cancel
 * closes the form from any page. The form's single piece of shared state is currentPage, which
 * ShowPage writes and the Next handler reads. SP_DEVINFO_DATA is declared here for native
 * device-setup interop.
 */
using Microsoft.Win32.SafeHandles;
using Raptor27CustomerUpdater.Properties;
using Raptor27CustomerUpdater.Resources;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Management;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Raptor27CustomerUpdater
{
    /// <summary>
    /// Sequential layout keeps the field order of the native SetupAPI structure, and callers set
    /// cbSize to the marshaled size before passing it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct SP_DEVINFO_DATA
    {
        public uint cbSize;
        public Guid ClassGuid;
        public uint DevInst;
        public IntPtr Reserved;
    }

    /// <summary>
    /// The numeric values matter, because the Next handler adds one to move on, so pages must stay
    /// consecutive in display order with Close last.
    /// </summary>
    public enum PageIndex
    {
        FormGuide = 0 ,
        FormFWUStep1 = 1 ,
        FormCongratulation = 2,
        Close = 3
        
    }

    /// <summary>
    /// The updater's window: shows one page at a time in PageIndex order, from FormGuide on.
    /// </summary>
    public class MainForm : Form
    {
        internal readonly Label LabelText = new Label();
        internal readonly Button ButtonNext = new Button();
        internal readonly Button ButtonCancel = new Button();
        private PageIndex currentPage;

        public MainForm()
        {
            Text = ResourceStr.Title;
            ClientSize = new Size(480, 240);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;

            LabelText.SetBounds(20, 20, 440, 150);
            ButtonNext.SetBounds(250, 190, 100, 30);
            // The Next button gets no text here; ShowPage sets it for each page, starting with
            // FormGuide below.
            ButtonNext.Image = Properties.Resources.button_update_normal;
            ButtonNext.Click += ButtonNext_Click;
            ButtonCancel.SetBounds(360, 190, 100, 30);
            ButtonCancel.Text = ResourceStr.cancel;
            ButtonCancel.Image = Properties.Resources.button_cancel_normal;
            ButtonCancel.Click += ButtonCancel_Click;
            Controls.AddRange(new Control[] { LabelText, ButtonNext, ButtonCancel });

            ShowPage(PageIndex.FormGuide);
        }

        private void ShowPage(PageIndex page)
        {
            // Close is not a real page, and currentPage keeps its last value when the form closes.
            if (page == PageIndex.Close)
            {
                Close();
                return;
            }
            currentPage = page;
            switch (page)
            {
                case PageIndex.FormGuide:
                    LabelText.Text = ResourceStr.guidemessage;
                    ButtonNext.Text = ResourceStr.next;
                    break;
                case PageIndex.FormFWUStep1:
                    LabelText.Text = ResourceStr.updatefw;
                    ButtonNext.Text = ResourceStr.update;
                    break;
                case PageIndex.FormCongratulation:
                    LabelText.Text = ResourceStr.updatesuccessful;
                    ButtonNext.Text = ResourceStr.close;
                    break;
            }
        }

        /// <summary>
        /// Traced from FormGuide (0): clicks go to FormFWUStep1 (1), FormCongratulation (2), then
        /// Close (3), which closes the form.
        /// </summary>
        private void ButtonNext_Click(object sender, EventArgs e)
        {
            ShowPage(currentPage + 1);
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }

}
