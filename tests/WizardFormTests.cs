/*
 * xUnit tests for WizardForm covering button wiring, layout geometry, page replacement, sidebar
 * painting and native struct sizes. The wiring test hands the form a pointer to a local backend
 * struct and reads its counters once the dialog closes. The layout and paint tests set ClientSize
 * explicitly, so the expected rectangles and pixels follow from known numbers. The size test pins
 * the marshalled byte size of several interop types.
 */
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using MySQL.Forms;
using Xunit;

public unsafe class WizardFormTests
{
    [Fact]
    public void ClicksReachTheBackendAndCancelClosesTheDialog()
    {
        mforms.Wizard wizard = new mforms.Wizard();
        using (WizardForm form = new WizardForm())
        {
            // The struct is a stack local, so its address stays fixed. The assertions read it only
            // after the form is disposed.
            form.backend = &wizard;
            // The clicks run inside ShowDialog's modal loop. The final Cancel click is what lets
            // ShowDialog return, so without it the test would block.
            form.Shown += delegate
            {
                form.nextButton.PerformClick();
                form.nextButton.PerformClick();
                form.backButton.PerformClick();
                form.extraButton.PerformClick();
                form.cancelButton.PerformClick();
            };
            Assert.Equal(DialogResult.Cancel, form.ShowDialog());
        }
        // Two Next clicks, one Back and one Extra. Cancel is expected to reach no counter.
        Assert.Equal(2, wizard.nextCount);
        Assert.Equal(1, wizard.backCount);
        Assert.Equal(1, wizard.extraCount);
    }

    [Fact]
    public void SidebarIsADoubleBufferedFlowPanel()
    {
        using (WizardForm form = new WizardForm())
        {
            Assert.IsType<BufferedPanel>(form.sidebar);
            // DoubleBuffered is protected on Control, so it can only be read through reflection
            // with NonPublic.
            PropertyInfo doubleBuffered = typeof(Control).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic);
            Assert.True((bool)doubleBuffered.GetValue(form.sidebar));
        }
    }

    [Fact]
    public void LayoutPlacesTitleBesideSidebarAndPageBetweenTitleAndFooter()
    {
        using (WizardForm form = new WizardForm())
        {
            // Layout is expected even before any resize, with a 50-pixel title band above the
            // page.
            Size first = form.ClientSize;
            Assert.Equal(new Rectangle(form.sidebar.Width, 50, first.Width - form.sidebar.Width, first.Height - form.footer.Height - 50), form.content.Bounds);

            // At 800x600, the page spans from the sidebar's right edge to the right border, and
            // from y=50 down to 600 minus the footer height.
            form.ClientSize = new Size(800, 600);
            int left = form.sidebar.Width;
            Assert.Equal(new Rectangle(0, 0, left, 600), form.sidebar.Bounds);
            Assert.Equal(new Rectangle(left, 600 - form.footer.Height, 800 - left, form.footer.Height), form.footer.Bounds);
            Assert.Equal(new Rectangle(left, 0, 800 - left, 50), form.title.Bounds);
            Assert.Equal(new Rectangle(left, 50, 800 - left, 600 - form.footer.Height - 50), form.content.Bounds);

            // Shrinking must redo the layout. The sidebar width taken at 800 is reused, so it is
            // expected not to change.
            form.ClientSize = new Size(640, 480);
            Assert.Equal(new Rectangle(left, 50, 640 - left, 480 - form.footer.Height - 50), form.content.Bounds);
        }
    }

    [Fact]
    public void SetContentReplacesThePageAndNullLeavesItEmpty()
    {
        using (WizardForm form = new WizardForm())
        {
            Label first = new Label();
            Label second = new Label();
            form.SetContent(first);
            form.SetContent(second);
            Assert.Same(second, Assert.Single(form.content.Controls));
            Assert.Equal(DockStyle.Fill, second.Dock);
            // The replaced page is expected to lose its Fill docking.
            Assert.Equal(DockStyle.None, first.Dock);

            // Passing null clears the page area.
            form.SetContent(null);
            Assert.Empty(form.content.Controls);
        }
    }

    [Fact]
    public void SidebarPaintsGradientWithOverlayPinnedBottomLeft()
    {
        using (WizardForm form = new WizardForm())
        using (Bitmap overlay = new Bitmap(10, 10))
        {
            form.ClientSize = new Size(800, 600);
            using (Graphics g = Graphics.FromImage(overlay))
                g.Clear(Color.Red);

            Bitmap plain = Paint(form);
            // Top and bottom pixels of the left column are the two ends of the gradient.
            AssertColor(Color.FromArgb(66, 111, 166), plain.GetPixel(0, 0));
            AssertColor(Color.FromArgb(103, 186, 104), plain.GetPixel(0, plain.Height - 1));

            // A 10x10 red overlay is expected to sit in the bottom-left corner at its own size.
            form.sidebarOverlay = overlay;
            Bitmap overlaid = Paint(form);
            AssertColor(Color.Red, overlaid.GetPixel(0, overlaid.Height - 1));
            AssertColor(Color.Red, overlaid.GetPixel(9, overlaid.Height - 10));
            // Pixels just right of and just above the overlay must match the plain render, which
            // shows the overlay is not scaled.
            AssertColor(plain.GetPixel(10, overlaid.Height - 1), overlaid.GetPixel(10, overlaid.Height - 1));
            AssertColor(plain.GetPixel(0, overlaid.Height - 11), overlaid.GetPixel(0, overlaid.Height - 11));
        }
    }

    [Fact]
    public void NativeLayoutsKeepTheirDeclaredSizes()
    {
        // The expected values are byte sizes, so any field change that alters a layout fails here.
        Assert.Equal(80, Marshal.SizeOf(typeof(parser.MySQLParserContext)));
        Assert.Equal(120, Marshal.SizeOf(typeof(Scintilla.SCNotification)));
        Assert.Equal(16, Marshal.SizeOf(typeof(@base.Cond)));
        Assert.Equal(64, Marshal.SizeOf(typeof(RecordGridViewWrapper)));
    }

    private static Bitmap Paint(WizardForm form)
    {
        Bitmap bitmap = new Bitmap(form.sidebar.Width, form.sidebar.Height);
        // Renders the sidebar offscreen, without the form being shown.
        form.sidebar.DrawToBitmap(bitmap, new Rectangle(Point.Empty, bitmap.Size));
        return bitmap;
    }

    private static void AssertColor(Color expected, Color actual)
    {
        // Each channel may differ by 3, so an expected R of 66 accepts 63 to 69. Alpha is not
        // checked.
        Assert.InRange(actual.R, expected.R - 3, expected.R + 3);
        Assert.InRange(actual.G, expected.G - 3, expected.G + 3);
        Assert.InRange(actual.B, expected.B - 3, expected.B + 3);
    }
}
