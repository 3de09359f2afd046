/*
 * Media element that, once its template is applied, exposes the template's inner MediaElement part
 * so other controls can paint from it.
 */
using System.Windows.Controls;
using Microsoft.Web.Media.SmoothStreaming;

namespace obnoVik.Client.Controls
{
    public class RadCustomPlayer : SmoothStreamingMediaElement
    {
        internal MediaElement mediaElement;
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            mediaElement = (MediaElement)GetTemplateChild("MediaElement");
        }
    }
}
