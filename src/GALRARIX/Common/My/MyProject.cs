namespace GALRARIX.Common.My
{
    // The library's own VB "My": only My.Computer is used.
    internal static class MyProject
    {
        private static readonly Microsoft.VisualBasic.Devices.Computer m_oComputer = new Microsoft.VisualBasic.Devices.Computer();

        internal static Microsoft.VisualBasic.Devices.Computer Computer
        {
            get { return m_oComputer; }
        }
    }
}
