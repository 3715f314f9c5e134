using System;
using System.Drawing;
using System.Windows.Forms;
using MySQL.Forms;

// The host's part: hand a backend to a new WizardForm, show it, and report what the backend received.
internal static class Program
{
  [STAThread]
  private static unsafe void Main()
  {
    mforms.Wizard wizard = new mforms.Wizard();
    using (WizardForm form = new WizardForm())
    {
      form.backend = &wizard;
      form.Text = "Example wizard";
      form.Size = new Size(800, 600);
      form.title.Text = "Welcome";
      form.extraButton.Text = "Extra";
      Label page = new Label();
      page.Text = "Click Next, Back or Extra; Cancel closes the wizard.";
      form.SetContent(page);
      form.ShowDialog();
    }
    Console.WriteLine("next: {0}, back: {1}, extra: {2}", wizard.nextCount, wizard.backCount, wizard.extraCount);
  }
}
