// Stand-ins for the maker's library classes that DeviceLicense.cs names: the USB port (ProUSB),
// the licence record (LicenseInfo) and the RSA helper (RSAsvr). Types only: the program calls
// none of their members, and the licence check they would serve always refuses.
namespace BFDX.IO.USB
{
    public class ProUSB
    {
    }
}

namespace BFDX.Register
{
    public class LicenseInfo
    {
    }
}

namespace BFDX.Cryptography
{
    public class RSAsvr
    {
    }
}
