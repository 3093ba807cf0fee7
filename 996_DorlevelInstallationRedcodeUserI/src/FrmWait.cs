using System.Drawing;
using System.Windows.Forms;

namespace Dorlevel.Installation.Redcode.UserInterface
{
    /// <summary>
    /// Small borderless window shown while an installer or a prerequisite runs, asking the user
    /// to wait.
    /// </summary>
    public class FrmWait : Form
    {
        public FrmWait()
        {
            Label lbWait = new Label();
            lbWait.Dock = DockStyle.Fill;
            lbWait.TextAlign = ContentAlignment.MiddleCenter;
            lbWait.Text = "Lütfen bekleyiniz...";
            Controls.Add(lbWait);

            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            ClientSize = new Size(300, 80);
        }
    }
}
