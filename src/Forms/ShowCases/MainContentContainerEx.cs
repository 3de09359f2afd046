/*
 * Showcase named ContentContainerBase under '02. Containers' at order 20, returning
 * MainContentContainer.schtml as source.
 */
using obnoVik.Client.Workflow;

namespace obnoVik.Client.Forms.ShowCases
{
    [ShowCase("ContentContainerBase", "02. Containers", 20)]
    public class MainContentContainerEx : OnePageForm
    {
        protected override string GetSource()
        {
            return "MainContentContainer.schtml";
        }
    } 
}
