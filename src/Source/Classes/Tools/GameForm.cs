/*
 * Offers three browser games in a small dialog: each link label or picture box hands a game's web
 * address to Process.Start, and most of the handlers then close the form. Errors from launching
 * are swallowed, so after a failure the dialog simply stays open. The Close button is also the
 * form's CancelButton, so pressing Escape closes the dialog too.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace GalsaVia.Tools
{
    public partial class GameForm : LocalProForm
    {
        public GameForm()
        {
            InitializeComponent();
            Init();
        }

        private void GameForm_Load(object sender, EventArgs e)
        {
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void llTetris_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Any exception from the launch, such as having no handler for the address, is
                // caught and ignored here.
                System.Diagnostics.Process.Start(new ProcessStartInfo("http://tetris.games.example"));
            }
            catch
            {
            }
        }

        private void l2048_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process.Start("http://2048.games.example");
                // Close runs only if Process.Start returned without throwing, so after a failed
                // launch the user can pick another game.
                Close();
            }
            catch
            {
            }
        }

        private void flappyBirdToolStripMenuItem_Click(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process.Start("http://flappybird.games.example");
                Close();
            }
            catch
            {
            }
        }

        private void pbTetris_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("http://tetris.games.example");
                Close();
            }
            catch
            {
            }
        }

        private void pbL2048_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("http://2048.games.example");
                Close();
            }
            catch
            {
            }
        }
    }
}
