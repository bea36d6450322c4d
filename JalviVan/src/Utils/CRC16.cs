namespace JalviVan.Utils
{
    /// <summary>
    /// CRC-16/MODBUS: reflected polynomial 0xA001, initial value 0xFFFF.
    /// </summary>
    class CRC16
    {
        static CRC16 instance = null;

        public static CRC16 getInstance()
        {
            if (instance == null)
            {
                instance = new CRC16();
            }
            return instance;
        }

        /// <summary>
        /// The CRC of data from start to its end, low byte first.
        /// </summary>
        public byte[] CalculateCrc16(byte[] data, int start)
        {
            ushort crc = 0xFFFF;
            for (int i = start; i < data.Length; i++)
            {
                crc ^= data[i];
                for (int b = 0; b < 8; b++)
                {
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
                }
            }
            return new byte[] { (byte)(crc & 0xFF), (byte)(crc >> 8) };
        }
    }
}
