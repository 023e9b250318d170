/*
 * Plain data shapes for hard phone models and their key expansion modules, grouped by
 * HardphoneDevicesInfo into one array of each. Key counts and per-device module limits are stored
 * as given, with no checks.
 */
namespace IpPbx.Rest.Domain {
    public class HardphoneDevicesInfo {
        public HardphoneInfo[] Phones { get; set; }
        public HardphoneModuleInfo[] Modules { get; set; }
    }
    public class HardphoneInfo {
        public string Fullname { get; set; }
        public string PictureName { get; set; }
        public string PhoneId { get; set; }
        public int ProgrammableKeysCount { get; set; }
        public int MaxKeyModuleCount { get; set; }
    }
    public class HardphoneModuleInfo {
        public string Fullname { get; set; }
        public string ModuleType { get; set; }
        public string PictureName { get; set; }
        public int AllowedPerDevice { get; set; }
        public int ProgrammableKeysCount { get; set; }
    }
}
