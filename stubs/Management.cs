// スタブ: System.Management（WMI）の ManagementObject の代わり。
// VolumeSerialNumber には、このマシンのルートのファイルシステム ID（statvfs の f_fsid）を 16 進 8 桁で返す。
using System.Collections.Generic;
using Mono.Unix.Native;

namespace System.Management
{
    public class PropertyData
    {
        public object Value;
    }

    public class ManagementObject
    {
        public Dictionary<string, PropertyData> Properties = new Dictionary<string, PropertyData>();

        public ManagementObject(string path)
        {
            Statvfs s;
            Syscall.statvfs("/", out s);
            Properties["VolumeSerialNumber"] = new PropertyData { Value = string.Format("{0:X8}", s.f_fsid & 0xFFFFFFFF) };
        }
    }
}
