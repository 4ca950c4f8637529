// Stand-in for the vendor's .NET binding of the Aardvark I2C/SPI USB adapter, and for the adapter
// itself, which are not to be had: only the members the program calls. There is one adapter, on
// port 0, while the file named by the environment variable AARDVARK_EEPROM exists; its I2C bus
// carries a 256-byte EEPROM at address 0x50 kept in that file. With no such file no adapter is found.
//
// The EEPROM has an address pointer: a write's first byte sets it, the bytes after it are stored
// from there on, and reads go on from it; it steps past each byte and wraps at 256.
using System;
using System.IO;

namespace TotalPhase
{
    public enum AardvarkConfig { AA_CONFIG_SPI_I2C = 3 }

    public enum AardvarkI2cFlags { AA_I2C_NO_FLAGS = 0, AA_I2C_NO_STOP = 1 }

    public enum AardvarkI2cStatus
    {
        AA_I2C_STATUS_OK = 0,
        // no device at the address answered
        AA_I2C_STATUS_NACK = 1
    }

    public class AardvarkApi
    {
        // Line masks: both pull-ups (SCL and SDA) or target power on both pins.
        public const byte AA_I2C_PULLUP_NONE = 0x00;
        public const byte AA_I2C_PULLUP_BOTH = 0x03;
        public const byte AA_TARGET_POWER_NONE = 0x00;
        public const byte AA_TARGET_POWER_BOTH = 0x03;

        private const string EEPROM_SETTING = "AARDVARK_EEPROM";
        private const ushort EEPROM_ADDRESS = 0x50;
        private const int HANDLE = 1;
        // returned for a handle that is not open, or a port that can't be opened
        private const int NOT_OPEN = -1;

        private static bool open = false;
        private static byte pointer = 0;

        private static string eepromFile()
        {
            return Environment.GetEnvironmentVariable(EEPROM_SETTING);
        }

        /// <summary>
        /// Fills in the ports and unique ids of the adapters found, up to the sizes given, and
        /// returns how many there are.
        /// </summary>
        public static int aa_find_devices_ext(int num_devices, ushort[] devices, int num_ids, uint[] unique_ids)
        {
            if (!File.Exists(eepromFile()))
                return 0;

            if (num_devices > 0)
                devices[0] = 0;
            if (num_ids > 0)
                unique_ids[0] = (uint)Path.GetFullPath(eepromFile()).GetHashCode();
            return 1;
        }

        /// <summary>Returns a handle to the adapter on the port, or a negative number.</summary>
        public static int aa_open(int port_number)
        {
            if (port_number != 0 || open || !File.Exists(eepromFile()))
                return NOT_OPEN;

            open = true;
            return HANDLE;
        }

        public static int aa_close(int aardvark)
        {
            if (!isOpen(aardvark))
                return 0;

            open = false;
            return 1;
        }

        // The settings below change nothing on a bus with a file for its EEPROM; each returns
        // the value set.

        public static int aa_configure(int aardvark, AardvarkConfig config)
        {
            return isOpen(aardvark) ? (int)config : NOT_OPEN;
        }

        public static int aa_i2c_pullup(int aardvark, byte pullup_mask)
        {
            return isOpen(aardvark) ? pullup_mask : NOT_OPEN;
        }

        public static int aa_target_power(int aardvark, byte power_mask)
        {
            return isOpen(aardvark) ? power_mask : NOT_OPEN;
        }

        /// <summary>The bitrate is in kHz.</summary>
        public static int aa_i2c_bitrate(int aardvark, int bitrate_khz)
        {
            return isOpen(aardvark) ? bitrate_khz : NOT_OPEN;
        }

        /// <summary>The timeout is in ms.</summary>
        public static int aa_i2c_bus_timeout(int aardvark, ushort timeout_ms)
        {
            return isOpen(aardvark) ? timeout_ms : NOT_OPEN;
        }

        /// <summary>Returns the number of bytes written, or a negative number.</summary>
        public static int aa_i2c_write(int aardvark, ushort slave_addr, AardvarkI2cFlags flags, ushort num_bytes, byte[] data_out)
        {
            ushort written = 0;
            int status = aa_i2c_write_ext(aardvark, slave_addr, flags, num_bytes, data_out, ref written);

            return status < 0 ? status : written;
        }

        /// <summary>
        /// Returns an AardvarkI2cStatus, or a negative number; num_written counts the bytes sent.
        /// A write of no bytes only asks whether the device answers.
        /// </summary>
        public static int aa_i2c_write_ext(int aardvark, ushort slave_addr, AardvarkI2cFlags flags, ushort num_bytes, byte[] data_out, ref ushort num_written)
        {
            num_written = 0;
            if (!isOpen(aardvark))
                return NOT_OPEN;
            if (slave_addr != EEPROM_ADDRESS || !File.Exists(eepromFile()))
                return (int)AardvarkI2cStatus.AA_I2C_STATUS_NACK;

            byte[] eeprom = load();
            for (int i = 0; i < num_bytes; i++)
            {
                if (i == 0)
                    pointer = data_out[0];
                else
                    eeprom[pointer++] = data_out[i];
            }
            if (num_bytes > 1)
                File.WriteAllBytes(eepromFile(), eeprom);

            num_written = num_bytes;
            return (int)AardvarkI2cStatus.AA_I2C_STATUS_OK;
        }

        /// <summary>
        /// Returns an AardvarkI2cStatus, or a negative number; num_read counts the bytes read.
        /// </summary>
        public static int aa_i2c_read_ext(int aardvark, ushort slave_addr, AardvarkI2cFlags flags, ushort num_bytes, byte[] data_in, ref ushort num_read)
        {
            num_read = 0;
            if (!isOpen(aardvark))
                return NOT_OPEN;
            if (slave_addr != EEPROM_ADDRESS || !File.Exists(eepromFile()))
                return (int)AardvarkI2cStatus.AA_I2C_STATUS_NACK;

            byte[] eeprom = load();
            for (int i = 0; i < num_bytes; i++)
                data_in[i] = eeprom[pointer++];

            num_read = num_bytes;
            return (int)AardvarkI2cStatus.AA_I2C_STATUS_OK;
        }

        /// <summary>The EEPROM's 256 bytes; those past the end of a shorter file read as erased (FF).</summary>
        private static byte[] load()
        {
            byte[] file = File.ReadAllBytes(eepromFile());
            byte[] eeprom = new byte[256];

            for (int i = 0; i < eeprom.Length; i++)
                eeprom[i] = i < file.Length ? file[i] : (byte)0xFF;
            return eeprom;
        }

        private static bool isOpen(int aardvark)
        {
            return open && aardvark == HANDLE;
        }
    }
}
