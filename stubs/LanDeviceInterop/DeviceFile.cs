// Stand-in for the gateways (see README.md): the text file named by LAN_DEVICES_FILE is their
// memory, one gateway a line. Each call reads it, and a change writes it back.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace LanDeviceInterop
{
    internal static unsafe class DeviceFile
    {
        internal const int Serial = 0, Type = 1, Firmware = 2, Address = 3, Netmask = 4, Gateway = 5, Dns1 = 6,
            Dns2 = 7, Dhcp = 8, AutoIP = 9, Crypt = 10, AesKey = 11, DnsName = 12, MaxDnsNameLength = 13, TestStatus = 14;

        static string FilePath
        {
            get { return Environment.GetEnvironmentVariable("LAN_DEVICES_FILE"); }
        }

        static string[] ReadLines()
        {
            string path = FilePath;
            return path != null && File.Exists(path) ? File.ReadAllLines(path) : new string[0];
        }

        static bool IsGateway(string line)
        {
            return line.Trim().Length > 0 && !line.StartsWith("#");
        }

        internal static List<string[]> Gateways()
        {
            return ReadLines().Where(IsGateway).Select(line => line.Split(';')).ToList();
        }

        /// <summary>
        /// A gateway with crypt on and a custom key answers only to a handle that holds that key.
        /// </summary>
        static bool Answers(string[] fields, byte[] key)
        {
            return fields[Crypt] != "1" || fields[AesKey].Length == 0
                || Convert.FromHexString(fields[AesKey]).AsSpan().SequenceEqual(key);
        }

        /// <summary>
        /// Applies the change to the device's line and writes the file back; false where the device
        /// is not in the file or does not answer.
        /// </summary>
        internal static bool Change(LanDevice* dev, Action<string[]> change)
        {
            string serial = Native.Read(dev->serialNumber);
            string[] lines = ReadLines();
            for (int i = 0; i < lines.Length; ++i)
            {
                if (!IsGateway(lines[i]))
                    continue;
                string[] fields = lines[i].Split(';');
                if (fields[Serial] != serial)
                    continue;
                if (!Answers(fields, dev->getAesKey()))
                    return false;
                change(fields);
                lines[i] = string.Join(";", fields);
                File.WriteAllLines(FilePath, lines);
                return true;
            }
            return false;
        }
    }
}
