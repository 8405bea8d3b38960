// Stand-in for the SimpleIO library of the MCP2200 USB-serial converter, which no package
// registry serves. It has only the two members the program calls: InitMCP2200 remembers the
// vendor and product ID, IsConnected reports whether a USB device with that pair is plugged in,
// read from the kernel's list of USB devices under /sys/bus/usb/devices.
using System;
using System.IO;

namespace SimpleIO
{
    public static class SimpleIOClass
    {
        private static uint vendorId;
        private static uint productId;

        public static void InitMCP2200(uint vid, uint pid)
        {
            vendorId = vid;
            productId = pid;
        }

        public static bool IsConnected()
        {
            if (!Directory.Exists("/sys/bus/usb/devices"))
                return false;
            foreach (string device in Directory.GetDirectories("/sys/bus/usb/devices"))
            {
                string vid = Path.Combine(device, "idVendor"), pid = Path.Combine(device, "idProduct");
                if (File.Exists(vid) && File.Exists(pid)
                    && Convert.ToUInt32(File.ReadAllText(vid).Trim(), 16) == vendorId
                    && Convert.ToUInt32(File.ReadAllText(pid).Trim(), 16) == productId)
                    return true;
            }
            return false;
        }
    }
}
