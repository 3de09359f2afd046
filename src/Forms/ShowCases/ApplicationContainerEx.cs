/*
 * '02. Containers' showcase at order 10 whose one-page form returns applicationContainer.schtml as
 * its source name.
 */
using obnoVik.Client.Workflow;

namespace obnoVik.Client.Forms.ShowCases
{
    [ShowCaseAttribute("ApplicationContainer", "02. Containers", 10)]
    public class ApplicationContainerEx : OnePageForm
    {
        protected override string GetSource()
        {
            return "applicationContainer.schtml";
        }
    } 
}
