/*
 * Builds a wizard dialog with a gradient sidebar on the left, a title strip, a page area and a
 * footer with an optional extra button plus Back, Next and Cancel. Back, Next and extra clicks are
 * passed to native wizard actions through the stored backend pointer. OnResize places the title
 * and page by hand around the docked sidebar and footer, and SetContent swaps in the control that
 * fills the page.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MySQL.Forms
{
    internal class WizardForm : Form
    {
        /// <summary>
        /// Left-docked, double-buffered strip painted by SidebarPaint; it stays null until late in
        /// the constructor, and OnResize tests for that.
        /// </summary>
        public FlowLayoutPanel sidebar;
        public Label title;

        public Button extraButton;
        public FlowLayoutPanel buttonBar;
        public Button backButton;
        public Button nextButton;
        public Button cancelButton;

        public TableLayoutPanel footer;
        public Panel content;
        /// <summary>
        /// Optional image drawn bottom-aligned over the sidebar gradient; when null, only the
        /// gradient is drawn.
        /// </summary>
        public Image sidebarOverlay;

        /// <summary>
        /// Pointer passed unchanged to every native wizard action call.
        /// </summary>
        unsafe public mforms.Wizard* backend;

        public WizardForm()
        {
            title = new Label();
            content = new Panel();

            extraButton = new Button();
            // Anchored left in the footer's stretching first column, so it sits at the far left.
            extraButton.Anchor = AnchorStyles.Left;
            extraButton.Click += ExtraClick;

            backButton = new Button();
            backButton.Text = "< Back";
            backButton.Click += BackClick;
            nextButton = new Button();
            nextButton.Text = "Next >";
            nextButton.Click += NextClick;
            cancelButton = new Button();
            cancelButton.Text = "Cancel";
            // Because the form's CancelButton also points here, Escape works like a click, and a
            // modal dialog closes with DialogResult.Cancel.
            cancelButton.DialogResult = DialogResult.Cancel;
            CancelButton = cancelButton;

            buttonBar = new FlowLayoutPanel();
            buttonBar.AutoSize = true;
            buttonBar.WrapContents = false;
            buttonBar.Anchor = AnchorStyles.Right;
            buttonBar.Controls.AddRange(new Control[] { backButton, nextButton, cancelButton });

            footer = new TableLayoutPanel();
            footer.Dock = DockStyle.Bottom;
            footer.Height = 40;
            // Column 0 takes all spare width for the extra button, and column 1 sizes to fit the
            // button bar, which keeps Back, Next and Cancel at the right edge.
            footer.ColumnCount = 2;
            footer.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
            footer.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            footer.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            footer.Controls.Add(extraButton, 0, 0);
            footer.Controls.Add(buttonBar, 1, 0);

            // Assigned after title, footer and content, since OnResize checks only sidebar.
            sidebar = new BufferedPanel();
            sidebar.Dock = DockStyle.Left;
            sidebar.Width = 150;
            sidebar.Paint += SidebarPaint;

            Controls.Add(title);
            Controls.Add(content);
            Controls.Add(footer);
            // Added last, so it docks first: the sidebar takes the full height, the footer the rest.
            Controls.Add(sidebar);
            // The form got its first size before sidebar existed, so lay out title and page now.
            OnResize(EventArgs.Empty);
        }


        public void SidebarPaint(object sender, PaintEventArgs args)
        {
            Graphics gfx = args.Graphics;
            Color a = Color.FromArgb(255, 103, 186, 104);
            Color b = Color.FromArgb(255, 66, 111, 166);
            // The gradient runs vertically from b at the top to a at the bottom, across the
            // sidebar's current height.
            using (LinearGradientBrush gradientBrush = new LinearGradientBrush(new Point(10, 0), new Point(10, sidebar.Height), b, a))
            {
                gfx.FillRectangle(gradientBrush, 0, 0, sidebar.Width, sidebar.Height);

                if (sidebarOverlay != null)
                {
                    // The image's left edge is at zero and its bottom edge sits on the sidebar's
                    // bottom.
                    gfx.DrawImage(sidebarOverlay, 0, sidebar.Height - sidebarOverlay.Height);
                }
            }
        }


        unsafe public void NextClick(object sender, EventArgs args)
        {
            // Only forwards the action, and this form changes no page or button state itself.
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

            if (sidebar != null)
            {
                // Example: a 600x400 display area with a 150 sidebar and a 40 footer gives a
                // 450x50 title at (150,0) and a 450x310 page at (150,50).
                var area = DisplayRectangle;
                title.Size = new Size(area.Width - sidebar.Width, 50);
                title.Location = new Point(sidebar.Width, 0);
                int y = area.Height - footer.Height;
                content.Size = new Size(area.Width - sidebar.Width, y - title.Height);
                content.Location = new Point(sidebar.Width, title.Height);
            }
        }

        public void SetContent(Control control)
        {
            if (content.Controls.Count > 0)
            {
                content.Controls[0].Dock = DockStyle.None;
                content.Controls.Clear();
            }
            // A null control leaves the page area empty.
            if (control != null)
            {
                content.Controls.Add(control);
                control.Dock = DockStyle.Fill;
                // Focus moves to the new page so keyboard input goes to it.
                control.Focus();
            }
        }
    }
}
