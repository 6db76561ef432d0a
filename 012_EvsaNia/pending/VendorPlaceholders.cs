// TEMPORARY. Stands in for vendor classes that the core names (DeviceDriverFactory's drivers
// that exist nowhere yet) while src/Vendors and
// src/FenvoBex/Hal/Vendors are kept out of the build. Remove this file, and its Compile line in
// EvsaNia.csproj, when the vendor folders are compiled (issues D/E).
using EvsaNia;

namespace EvsaNia.Vendors.Hikvision
{
    public class Tvr10Driver : DeviceDriver { public Tvr10Driver(Device device) : base(device) { } }
    public class Tvr12Driver : DeviceDriver { public Tvr12Driver(Device device) : base(device) { } }
    public class DVSRxUDriver : DeviceDriver { public DVSRxUDriver(Device device) : base(device) { } }
    public class Tvr40Driver : DeviceDriver { public Tvr40Driver(Device device) : base(device) { } }
    public class HikVisionISAPIDriver : DeviceDriver { public HikVisionISAPIDriver(Device device) : base(device) { } }
    public class Garnofen20Driver : DeviceDriver { public Garnofen20Driver(Device device) : base(device) { } }
    public class Garnofen50Driver : DeviceDriver { public Garnofen50Driver(Device device) : base(device) { } }
}
