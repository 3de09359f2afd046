/*
 * '01. Intro' showcase at order 30 whose one-page form returns Starting_jSLCore.schtml as source.
 */
using obnoVik.Client.Workflow;

namespace obnoVik.Client.Forms.ShowCases
{
    [ShowCaseAttribute("Starting jSLCore", "01. Intro", 30)]
    public class StartingjSLCore : OnePageForm
    {
        protected override string GetSource()
        {
            return "Starting_jSLCore.schtml";
        }
    }

}
