using System;

namespace BFDX.IO.USB
{
    // Stand-in for the maker's USB device description: the members the program sets, nothing more.
    public class DeviceInfo
    {
        public Guid ClassGuid { get; set; }
        public Guid InterfaceClassGuid { get; set; }
        public string DeviceID { get; set; }
    }
}
