// Stand-in for Office's shared interop assembly (office.dll, namespace Microsoft.Office.Core), which comes with
// Microsoft Office and can't be had here: only the enum values that 002_Cynoro's WordHandler passes to Word.
namespace Microsoft.Office.Core
{
    public enum MsoTriState
    {
        msoFalse = 0
    }

    public enum MsoPresetTextEffect
    {
        msoTextEffect1 = 0
    }
}
