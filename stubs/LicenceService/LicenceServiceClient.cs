// Stand-in for the vendor's licence service: it refuses every serial.
// The real service is not available here; no serial format or key is known or made.

namespace LicenceService
{
    public class LicenceServiceClient
    {
        public LicenceServiceClient()
        {
        }

        public bool VerifySerial(string Serial, long ProgramCode)
        {
            return false;
        }
    }
}
