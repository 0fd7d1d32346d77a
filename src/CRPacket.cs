/*
 * Parses one board response string, framed as '$', a two-letter kind code, data and '#', into
 * typed properties. The constructor runs Parse once and records in IsPacket whether both the frame
 * and its data were valid. Only the properties that belong to Kind are filled; the rest keep their
 * defaults. Kind is set before the data is checked, so a packet with a known code but bad data has
 * IsPacket false yet a meaningful Kind.
 */
using System;

namespace TS06
{
    /// <summary>
    /// 보드 응답 패킷 : "$" + 종류(2) + 데이터 + "#"
    /// </summary>
    class CRPacket
    {
        public enum PKKind { PK_HW_R, PK_HW_F, PK_REG_R, PK_REG_W, PK_REG_A, PK_REG_T, PK_REG_P, PK_REG_C, PK_REG_H }

        #region [ 프로퍼티 함수 ]
        public bool IsPacket { get; private set; }
        public PKKind Kind { get; private set; }

        // PK_HW_R
        public bool H5V { get; private set; }
        public bool HI2C { get; private set; }
        public bool HI2CEn { get; private set; }

        // PK_HW_F
        public string FWTargetIC { get; private set; }
        public string FWVersion { get; private set; }
        public string FWMakeDate { get; private set; }

        // PK_REG_R, PK_REG_W
        public int RCount { get; private set; }
        public string RegData { get; private set; }
        public string Succ { get; private set; }

        // PK_REG_T, PK_REG_P
        public string Touch { get; private set; }
        public byte Channel { get; private set; }
        public UInt16 SenCount { get; private set; }
        public UInt16 RefCount { get; private set; }

        // PK_REG_C, PK_REG_H
        public string ChipID { get; private set; }
        #endregion

        #region [ 생성자 함수 ]
        public CRPacket(string packet)
        {
            IsPacket = Parse(packet);
        }
        #endregion

        #region [ 패킷 해석 ]
        private bool Parse(string packet)
        {
            // The shortest accepted frame is four characters ('$', the code and '#'), which leaves
            // empty data, as the RA reply requires.
            if (packet == null || packet.Length < 4 || packet[0] != '$' || packet[packet.Length - 1] != '#')
                return false;

            // Data is everything between the code and the closing '#'. For "$RP0A01F40064#"
            // (length 14) it is the 10 characters "0A01F40064".
            string data = packet.Substring(3, packet.Length - 4);

            switch (packet.Substring(1, 2))
            {
                case "HR":
                    Kind = PKKind.PK_HW_R;
                    // The data must be exactly four characters, each 'E' or 'D'. Trim strips both
                    // letters from the ends, so any other letter leaves something behind. The
                    // first character is never read; the other three give the flags, with 'E'
                    // meaning true.
                    if (data.Length != 4 || data.Trim('E', 'D') != "") return false;
                    H5V = data[1] == 'E';
                    HI2C = data[2] == 'E';
                    HI2CEn = data[3] == 'E';
                    break;
                case "HF":
                    Kind = PKKind.PK_HW_F;
                    // There must be exactly three comma-separated fields, so a comma inside any
                    // field changes the count and rejects the packet.
                    string[] info = data.Split(',');
                    if (info.Length != 3) return false;
                    FWTargetIC = info[0];
                    FWVersion = info[1];
                    FWMakeDate = info[2];
                    break;
                case "RR":
                    Kind = PKKind.PK_REG_R;
                    // The data must be all uppercase hex: a two-digit count, then four digits per
                    // register. For example, "02" followed by 8 digits gives RCount 2, a data
                    // length of 2 + 2*4 = 10 and an 8-digit RegData.
                    if (data.Length < 2 || !IsHex(data, data.Length)) return false;
                    RCount = Convert.ToInt32(data.Substring(0, 2), 16);
                    if (data.Length != 2 + RCount * 4) return false;
                    RegData = data.Substring(2);
                    break;
                case "RW":
                    Kind = PKKind.PK_REG_W;
                    if (data != "S" && data != "F") return false;
                    Succ = data;
                    break;
                case "RA":
                    Kind = PKKind.PK_REG_A;
                    if (data != "") return false;
                    break;
                case "RT":
                    Kind = PKKind.PK_REG_T;
                    if (!IsHex(data, 2)) return false;
                    Touch = data;
                    break;
                case "RP":
                    Kind = PKKind.PK_REG_P;
                    // Ten hex digits: the channel byte comes from digits 0-1, then two 16-bit
                    // counts follow. "0A01F40064" gives Channel 10, SenCount 500 and RefCount 100.
                    if (!IsHex(data, 10)) return false;
                    Channel = Convert.ToByte(data.Substring(0, 2), 16);
                    SenCount = Convert.ToUInt16(data.Substring(2, 4), 16);
                    RefCount = Convert.ToUInt16(data.Substring(6, 4), 16);
                    break;
                case "RC":
                case "RH":
                    // Both codes share one data format; the third character of the frame picks
                    // which kind was received.
                    Kind = (packet[2] == 'C') ? PKKind.PK_REG_C : PKKind.PK_REG_H;
                    if (!IsHex(data, 2)) return false;
                    ChipID = data;
                    break;
                default:
                    // An unknown code leaves Kind at its default value, PK_HW_R, with IsPacket
                    // false.
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Accepts only the exact length and the characters 0-9 and A-F, so lowercase hex is
        /// rejected.
        /// </summary>
        private static bool IsHex(string data, int length)
        {
            if (data.Length != length) return false;

            foreach (char c in data)
            {
                if ("0123456789ABCDEF".IndexOf(c) < 0) return false;
            }
            return true;
        }
        #endregion
    }
}
