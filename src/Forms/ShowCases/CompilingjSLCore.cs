/*
 * '01. Intro' showcase at order 40 whose one-page form returns Compiling_jSLCore.schtml as its
 * source name.
 */
using obnoVik.Client.Workflow;

namespace obnoVik.Client.Forms.ShowCases
{
    [ShowCaseAttribute("Compiling jSLCore", "01. Intro", 40)]
    public class CompilingjSLCore : OnePageForm
    {
        protected override string GetSource()
        {
            return "Compiling_jSLCore.schtml";
        }
    }

}
