/*
 * '01. Intro' showcase at order 50 whose one-page form returns Components.schtml as source.
 */
using obnoVik.Client.Workflow;

namespace obnoVik.Client.Forms.ShowCases
{
    [ShowCaseAttribute("Components", "01. Intro", 50)]
    public class ComponentsEx : OnePageForm
    {
        protected override string GetSource()
        {
            return "Components.schtml";
        }
    } 
}
