// Stand-in for PowerPoint's automation library (PowerPoint is a host program and is not rebuilt here).
namespace Microsoft.Office.Core
{
    public class Assistant
    {
        public bool On { get; set; }

        internal Assistant()
        {
        }
    }
}
