// TEMPORARY compile placeholder; replaced by stubs/TotalPhase (issue 8).
namespace TotalPhase
{
    public enum AardvarkConfig { AA_CONFIG_SPI_I2C = 3 }
    public enum AardvarkI2cFlags { AA_I2C_NO_FLAGS = 0, AA_I2C_NO_STOP = 2 }
    public enum AardvarkI2cStatus { AA_I2C_STATUS_OK = 0 }
    public class AardvarkApi
    {
        public const byte AA_I2C_PULLUP_NONE = 0, AA_I2C_PULLUP_BOTH = 3, AA_TARGET_POWER_NONE = 0, AA_TARGET_POWER_BOTH = 3;
        public static int aa_find_devices_ext(int n, ushort[] p, int m, uint[] ids) { return 0; }
        public static int aa_open(int port) { return -1; }
        public static int aa_configure(int h, AardvarkConfig c) { return 0; }
        public static int aa_i2c_pullup(int h, byte p) { return 0; }
        public static int aa_target_power(int h, byte p) { return 0; }
        public static int aa_i2c_bitrate(int h, int k) { return 0; }
        public static int aa_i2c_bus_timeout(int h, ushort t) { return 0; }
        public static int aa_i2c_write(int h, ushort a, AardvarkI2cFlags f, ushort n, byte[] d) { return 0; }
        public static int aa_i2c_write_ext(int h, ushort a, AardvarkI2cFlags f, ushort n, byte[] d, ref ushort w) { return 0; }
        public static int aa_i2c_read_ext(int h, ushort a, AardvarkI2cFlags f, ushort n, byte[] d, ref ushort r) { return 0; }
        public static int aa_close(int h) { return 0; }
    }
}
