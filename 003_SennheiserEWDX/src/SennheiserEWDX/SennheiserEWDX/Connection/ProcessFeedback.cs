/*
 * Stores the EWDX instance given at construction alongside four mute flags, each starting false.
 */
namespace SennheiserEWDX.Connection
{
    public partial class ProcessFeedback
    {
        private EWDX Ewdx { get; set; }

        private bool[] _micMute = new bool[4];

        public ProcessFeedback(EWDX ewdx)
        {
            Ewdx = ewdx;
        }
    }
}
