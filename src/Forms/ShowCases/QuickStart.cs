/*
 * '01. Intro' showcase at order 20 whose one-page form returns Quickstart.schtml as source.
 */
using obnoVik.Client.Workflow;

namespace obnoVik.Client.Forms.ShowCases
{
    [ShowCaseAttribute("Quick Start", "01. Intro", 20)]
    public class QuickStart : OnePageForm
    {
        protected override string GetSource()
        {
            return "Quickstart.schtml";
        }
    } 
}
