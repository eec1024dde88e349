using System;

namespace HTMLContentControl
{
    /// <summary>
    /// Class containing event data for NeedLinkTooltip event
    /// </summary>
    public class NeedLinkTooltipEventArgs : EventArgs
    {
        /// <summary>
        /// The constructor sets only linkUri; tooltip stays null until something assigns it.
        /// </summary>
        public string linkUri, tooltip;

        public NeedLinkTooltipEventArgs (string href)
        {
            linkUri = href;
        }
    }

  
    internal delegate void NeedLinkTooltipEventHandler(object sender, NeedLinkTooltipEventArgs args);
}
