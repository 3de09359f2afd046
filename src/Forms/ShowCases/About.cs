/*
 * Default '01. Intro' showcase at order 10 whose one-page form points at the relative About.schtml
 * address.
 */
using System;
using obnoVik.Client.Workflow;

namespace obnoVik.Client.Forms.ShowCases
{
    [ShowCaseAttribute("About", "01. Intro", 10, true)]
    public class About : OnePageForm
    {
        protected override Uri GetUri()
        {
            return new Uri("About.schtml", UriKind.Relative);
        }
    }
}
