using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MySQL.Forms
{
    internal class WizardForm : Form
    {
        public FlowLayoutPanel sidebar;
        public Label title;

        public Button extraButton;
        public FlowLayoutPanel buttonBar;
        public Button backButton;
        public Button nextButton;
        public Button cancelButton;

        public TableLayoutPanel footer;
        public Panel content;
        public Image sidebarOverlay;

        unsafe public mforms.Wizard* backend;


        public void SidebarPaint(object sender, PaintEventArgs args)
        {
            Graphics gfx = args.Graphics;
            Color a = Color.FromArgb(255, 103, 186, 104);
            Color b = Color.FromArgb(255, 66, 111, 166);
            // Both points share x, so the gradient runs vertically, from b at the top to a at the
            // bottom.
            using (LinearGradientBrush gradientBrush = new LinearGradientBrush(new Point(10, 0), new Point(10, sidebar.Height), b, a))
            {
                gfx.FillRectangle(gradientBrush, 0, 0, sidebar.Width, sidebar.Height);

                Image img = sidebarOverlay;
                if (img != null)
                {
                    // The overlay is pinned to the bottom-left corner. If it is taller than the
                    // sidebar, y goes negative and its top is clipped.
                    gfx.DrawImage(sidebarOverlay, 0, sidebar.Height - img.Height);
                }
            }
        }


        unsafe public void NextClick(object sender, EventArgs args)
        {
            NativeWizard.WB_WizardActionNext(backend);
        }

        unsafe public void BackClick(object sender, EventArgs args)
        {
            NativeWizard.WB_WizardActionBack(backend);
        }

        unsafe public void ExtraClick(object sender, EventArgs args)
        {
            NativeWizard.WB_WizardActionExtra(backend);
        }

        protected override void OnResize(EventArgs args)
        {
            base.OnResize(args);

            // Resize can fire before the child controls exist. Only sidebar is checked, so title,
            // footer and content must be assigned along with it.
            if (sidebar != null)
            {
                var area = DisplayRectangle;
                title.Size = new Size(area.Width - sidebar.Width, 50);
                title.Location = new Point(sidebar.Width, 0);
                int y = area.Height - footer.Height;
                // The page area takes the height left under the 50-pixel title and above the
                // footer. For example, 600 - 40 - 50 = 510.
                content.Size = new Size(area.Width - sidebar.Width, y - title.Height);
                content.Location = new Point(sidebar.Width, title.Height);
            }
        }

        public void SetContent(Control control)
        {
            if (content.Controls.Count > 0)
            {
                // The outgoing page loses its Fill docking before Clear removes every child.
                content.Controls[0].Dock = DockStyle.None;
                content.Controls.Clear();
            }
            // Passing null leaves the page area empty.
            if (control != null)
            {
                content.Controls.Add(control);
                control.Dock = DockStyle.Fill;
                control.Focus();
            }
        }
    }
}
