// Stand-in for the host application's native wizard backend (mforms::Wizard and its
// WB_WizardAction* entry points), which is not rebuilt here. It does no wizard work: each
// call only counts, on the struct it is handed, what the backend received.
namespace mforms
{
  internal struct Wizard
  {
    public int nextCount;
    public int backCount;
    public int extraCount;
  }
}

internal static unsafe class NativeWizard
{
  internal static void WB_WizardActionNext(mforms.Wizard* wizard)
  {
    wizard->nextCount++;
  }

  internal static void WB_WizardActionBack(mforms.Wizard* wizard)
  {
    wizard->backCount++;
  }

  internal static void WB_WizardActionExtra(mforms.Wizard* wizard)
  {
    wizard->extraCount++;
  }
}
