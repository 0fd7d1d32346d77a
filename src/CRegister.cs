/*
 * Models a bank of 31 device registers, addresses "00" to "1E", each held as a CRegData in a
 * dictionary keyed by its two-character hex address. The constructor creates every entry with
 * value "00" and eight bit labels, then narrows the editable bits when the login is not Admin.
 * Register values come in through setVal, setVals or setValue and are read back through getData.
 * getReadStr, getWriteStr and getWriteStr_ICEEPRom turn them into hex strings that walk C_REG_ADDR
 * in order. Those three builders share m_sData, so each call overwrites the previous result.
 */
using System;
using System.Collections.Generic;
using BLib;
using System.Windows.Forms;

namespace TS06
{
    class CRegister
    {
        /// <summary>
        /// Number of registers; the serializers emit it as the two-digit hex header "1F", and it
        /// bounds every loop over C_REG_ADDR.
        /// </summary>
        public const int C_REG_CNT = 31;


        #region [ 멤버 변수 ]
        /// <summary>
        /// Dictionary keys in serialization order; entries must match the keys created in the
        /// constructor exactly, uppercase hex included, or lookups throw KeyNotFoundException.
        /// </summary>
        public static string[] C_REG_ADDR = new string[C_REG_CNT]
        {"00", "01", "02", "03", "04", "05", "06", "07"
         , "08", "09", "0A", "0B", "0C", "0D", "0E", "0F"
         , "10", "11", "12", "13", "14", "15", "16","17"
         , "18", "19", "1A", "1B", "1C", "1D", "1E"
        };

        #endregion
        /// <summary>
        /// Backing field for RegisterCnt, written only by chkRegCount.
        /// </summary>
        private int m_iRegCount;

        #region [ 프로퍼티 함수 ]
        /// <summary>
        /// 레지스터 수를 반환한다.
        /// </summary>
        public int RegisterCnt
        {
            get
            {
                // chkRegCount resets the count to C_REG_CNT, so this property always returns 31.
                chkRegCount();
                return m_iRegCount;
            }
        }
        /// <summary>
        /// Returns the last raw string passed to setValue, or an empty string before any call.
        /// </summary>
        public string RegDataOne
        {
            get
            {
                return m_sRegOneData;
            }
        }

        /// <summary>
        /// Maps each address to its register object; the constructor fills it once, and no shown
        /// method adds or removes keys afterwards.
        /// </summary>
        Dictionary<string, CRegData> m_DicRegVal = new Dictionary<string, CRegData>();
        #endregion
        string m_sData = "";
        string m_sRegOneData = "";


        #region [ 생성자 함수 ]
        public CRegister()
        {


            // Every register starts with value "00". The third argument is true for 00 to 15 and
            // false for 16 to 1E, and the string array names the eight bit positions, with blank
            // entries marking unlabeled positions.
            m_DicRegVal["00"] = new CRegData("00", "00", true, false, "Sensitivity1", new string[8] { "SEN_CH2_3", "SEN_CH2_2", "SEN_CH2_1", "SEN_CH2_0", "SEN_CH1_3", "SEN_CH1_2", "SEN_CH1_1", "SEN_CH1_0" });
            m_DicRegVal["01"] = new CRegData("01", "00", true, false, "Sensitivity2", new string[8] { "SEN_CH4_3", "SEN_CH4_2", "SEN_CH4_1", "SEN_CH4_0", "SEN_CH3_3", "SEN_CH3_2", "SEN_CH3_1", "SEN_CH3_0" });
            m_DicRegVal["02"] = new CRegData("02", "00", true, false, "Sensitivity3", new string[8] { "SEN_CH6_3", "SEN_CH6_2", "SEN_CH6_1", "SEN_CH6_0", "SEN_CH5_3", "SEN_CH5_2", "SEN_CH5_1", "SEN_CH5_0" });
            m_DicRegVal["03"] = new CRegData("03", "00", true, false, "CTRL1", new string[8] { "", "", "MS", "FTC_1", "FTC_0", "RTC_2", "RTC_1", "RTC_0" });
            m_DicRegVal["04"] = new CRegData("04", "00", true, false, "CTRL2", new string[8] { "", "LED_EN", "S_M_SEL", "IMP_SEL", "SRST", "SLEEP", "", "" });
            m_DicRegVal["05"] = new CRegData("05", "00", true, false, "RefRst", new string[8] { "", "", "CH6", "CH5", "CH4", "CH3", "CH2", "CH1" });
            m_DicRegVal["06"] = new CRegData("06", "00", true, false, "Ch_Hold", new string[8] { "", "", "CH6", "CH5", "CH4", "CH3", "CH2", "" });
            m_DicRegVal["07"] = new CRegData("07", "00", true, false, "Cal_Hold", new string[8] { "", "", "CH6", "CH5", "CH4", "CH3", "CH2", "CH1" });
            m_DicRegVal["08"] = new CRegData("08", "00", true, false, "Dome_En", new string[8] { "", "", "", "CH6", "CH5", "CH4", "CH3", "CH2" });
            m_DicRegVal["09"] = new CRegData("09", "00", true, false, "Cal_Ctrl", new string[8] { "BF_UP_1", "BF_UP_0", "BF_DOWN_1", "BF_DOWN_0", "BS_1", "BS_0", "SLEEP_1", "SLEEP_0" });
            m_DicRegVal["0A"] = new CRegData("0A", "00", true, false, "Pat_Ctrl", new string[8] { "SM_SEL", "TP_SEL", "ETS", "PAT_EXPIRE_TIME_4", "PAT_EXPIRE_TIME_3", "PAT_EXPIRE_TIME_2", "PAT_EXPIRE_TIME_1", "PAT_EXPIRE_TIME_0" });
            m_DicRegVal["0B"] = new CRegData("0B", "00", true, false, "Pat_A0", new string[8] { "PATTERN_A2_3", "PATTERN_A2_2", "PATTERN_A2_1", "PATTERN_A2_0", "PATTERN_A1_3", "PATTERN_A1_2", "PATTERN_A1_1", "PATTERN_A1_0" });
            m_DicRegVal["0C"] = new CRegData("0C", "00", true, false, "Pat_A1", new string[8] { "PATTERN_A4_3", "PATTERN_A4_2", "PATTERN_A4_1", "PATTERN_A4_0", "PATTERN_A3_3", "PATTERN_A3_2", "PATTERN_A3_1", "PATTERN_A3_0" });
            m_DicRegVal["0D"] = new CRegData("0D", "00", true, false, "Pat_A2", new string[8] { "PATTERN_A6_3", "PATTERN_A6_2", "PATTERN_A6_1", "PATTERN_A6_0", "PATTERN_A5_3", "PATTERN_A5_2", "PATTERN_A5_1", "PATTERN_A5_0" });
            m_DicRegVal["0E"] = new CRegData("0E", "00", true, false, "Pat_A3", new string[8] { "PATTERN_A8_3", "PATTERN_A8_2", "PATTERN_A8_1", "PATTERN_A8_0", "PATTERN_A7_3", "PATTERN_A7_2", "PATTERN_A7_1", "PATTERN_A7_0" });
            m_DicRegVal["0F"] = new CRegData("0F", "00", true, false, "Pat_B0", new string[8] { "PATTERN_B2_3", "PATTERN_B2_2", "PATTERN_B2_1", "PATTERN_B2_0", "PATTERN_B1_3", "PATTERN_B1_2", "PATTERN_B1_1", "PATTERN_B1_0" });
            m_DicRegVal["10"] = new CRegData("10", "00", true, false, "Pat_B1", new string[8] { "PATTERN_B4_3", "PATTERN_B4_2", "PATTERN_B4_1", "PATTERN_B4_0", "PATTERN_B3_3", "PATTERN_B3_2", "PATTERN_B3_1", "PATTERN_B3_0" });
            m_DicRegVal["11"] = new CRegData("11", "00", true, false, "Pat_B2", new string[8] { "PATTERN_B6_3", "PATTERN_B6_2", "PATTERN_B6_1", "PATTERN_B6_0", "PATTERN_B5_3", "PATTERN_B5_2", "PATTERN_B5_1", "PATTERN_B5_0" });
            m_DicRegVal["12"] = new CRegData("12", "00", true, false, "Pat_B3", new string[8] { "PATTERN_B8_3", "PATTERN_B8_2", "PATTERN_B8_1", "PATTERN_B8_0", "PATTERN_B7_3", "PATTERN_B7_2", "PATTERN_B7_1", "PATTERN_B7_0" });
            m_DicRegVal["13"] = new CRegData("13", "00", true, false, "PWM0", new string[8] { "PWM_OUT_CH4_7", "PWM_OUT_CH4_6", "PWM_OUT_CH4_5", "PWM_OUT_CH4_4", "PWM_OUT_CH4_3", "PWM_OUT_CH4_2", "PWM_OUT_CH4_1", "PWM_OUT_CH4_0" });
            m_DicRegVal["14"] = new CRegData("14", "00", true, false, "PWM1", new string[8] { "PWM_OUT_CH5_7", "PWM_OUT_CH5_6", "PWM_OUT_CH5_5", "PWM_OUT_CH5_4", "PWM_OUT_CH5_3", "PWM_OUT_CH5_2", "PWM_OUT_CH5_1", "PWM_OUT_CH5_0" });
            m_DicRegVal["15"] = new CRegData("15", "00", true, false, "PWM2", new string[8] { "PWM_OUT_CH6_7", "PWM_OUT_CH6_6", "PWM_OUT_CH6_5", "PWM_OUT_CH6_4", "PWM_OUT_CH6_3", "PWM_OUT_CH6_2", "PWM_OUT_CH6_1", "PWM_OUT_CH6_0" });
            m_DicRegVal["16"] = new CRegData("16", "00", false, false, "F_Duty0", new string[8] { "", "", "", "F_DUTY0_4", "F_DUTY0_3", "F_DUTY0_2", "F_DUTY0_1", "F_DUTY0_0" });
            m_DicRegVal["17"] = new CRegData("17", "00", false, false, "F_Duty1", new string[8] { "", "", "", "F_DUTY1_4", "F_DUTY1_3", "F_DUTY1_2", "F_DUTY1_1", "F_DUTY1_0" });
            m_DicRegVal["18"] = new CRegData("18", "00", false, false, "F_Duty2", new string[8] { "", "", "", "F_DUTY2_4", "F_DUTY2_3", "F_DUTY2_2", "F_DUTY2_1", "F_DUTY2_0" });
            m_DicRegVal["19"] = new CRegData("19", "00", false, false, "F_Duty3", new string[8] { "", "", "", "F_DUTY3_4", "F_DUTY3_3", "F_DUTY3_2", "F_DUTY3_1", "F_DUTY3_0" });
            m_DicRegVal["1A"] = new CRegData("1A", "00", false, false, "F_Duty4", new string[8] { "", "", "", "F_DUTY4_4", "F_DUTY4_3", "F_DUTY4_2", "F_DUTY4_1", "F_DUTY4_0" });
            m_DicRegVal["1B"] = new CRegData("1B", "00", false, false, "F_Duty5", new string[8] { "", "", "", "F_DUTY5_4", "F_DUTY5_3", "F_DUTY5_2", "F_DUTY5_1", "F_DUTY5_0" });
            m_DicRegVal["1C"] = new CRegData("1C", "00", false, false, "F_Duty6", new string[8] { "", "", "", "F_DUTY6_4", "F_DUTY6_3", "F_DUTY6_2", "F_DUTY6_1", "F_DUTY6_0" });
            m_DicRegVal["1D"] = new CRegData("1D", "00", false, false, "F_Duty7", new string[8] { "", "", "", "F_DUTY7_4", "F_DUTY7_3", "F_DUTY7_2", "F_DUTY7_1", "F_DUTY7_0" });
            m_DicRegVal["1E"] = new CRegData("1E", "00", false, false, "Err_Percent", new string[8] { "", "", "", "ERR_PERCENT_4", "ERR_PERCENT_3", "ERR_PERCENT_2", "ERR_PERCENT_1", "ERR_PERCENT_0" });

            // For non-Admin logins, each listed register gets a BitEnable mask that is false
            // exactly where its label array has a blank entry; for example, CTRL2 at 04 enables
            // only LED_EN through SLEEP. Unlisted registers, and all registers for Admin, keep the
            // mask their CRegData constructor gave them.
            if(CDefine.T_LoginID != CDefine.LOGIN_ID.Admin)
            {
                m_DicRegVal["03"].BitEnable = new bool[] {false, false, true, true, true, true, true, true};
                m_DicRegVal["04"].BitEnable = new bool[] {false, true, true, true, true, true, false, false};
                m_DicRegVal["05"].BitEnable = new bool[] {false, false, true, true, true, true, true, true};
                m_DicRegVal["06"].BitEnable = new bool[] {false, false, true, true, true, true, true, false};
                m_DicRegVal["07"].BitEnable = new bool[] {false, false, true, true, true, true, true, true};
                m_DicRegVal["08"].BitEnable = new bool[] {false, false, false, true, true, true, true, true};
                m_DicRegVal["16"].BitEnable = new bool[] {false, false, false, true, true, true, true, true};
                m_DicRegVal["17"].BitEnable = new bool[] {false, false, false, true, true, true, true, true};
                m_DicRegVal["18"].BitEnable = new bool[] {false, false, false, true, true, true, true, true};
                m_DicRegVal["19"].BitEnable = new bool[] {false, false, false, true, true, true, true, true};
                m_DicRegVal["1A"].BitEnable = new bool[] {false, false, false, true, true, true, true, true};
                m_DicRegVal["1B"].BitEnable = new bool[] {false, false, false, true, true, true, true, true};
                m_DicRegVal["1C"].BitEnable = new bool[] {false, false, false, true, true, true, true, true};
                m_DicRegVal["1D"].BitEnable = new bool[] {false, false, false, true, true, true, true, true};
                m_DicRegVal["1E"].BitEnable = new bool[] {false, false, false, true, true, true, true, true};
            }
            chkRegCount();
        }
        #endregion
        /// <summary>
        /// 레지스터 수를 확인한다.
        /// </summary>
        public void chkRegCount()
        {
            // Ignores the dictionary contents and always stores C_REG_CNT.
            m_iRegCount = C_REG_CNT;
        }
        #region [ 레지스터 값 셋팅 함수 ]
        public void setVal(string addr, string value)
        {
            // Delegates to CRegData.SetVal_BitCheck, unlike setVals, which assigns Value directly;
            // an unknown address throws KeyNotFoundException to the caller because nothing here
            // catches it.
            m_DicRegVal[addr].SetVal_BitCheck(value);
        }

        public void setVals(int cnt, string data)
        {
            string s = "";

            try
            {
                // data holds cnt four-character records of address then value; e.g. cnt 2 with
                // "031204AB" sets register 03 to "12" and 04 to "AB".
                for (int i = 0; i < cnt; i++)
                {
                    string s1 = data.Substring(i * 4 + 0, 2);
                    s = data.Substring(i * 4 + 2, 2);
                    m_DicRegVal[s1].Value = s;
                }
            }
            catch (Exception ex)
            {
                // A too-short string or unknown address stops the loop and logs cnt, data and the
                // exception; records before the failure stay applied.
                CLog.ERROUT(string.Format("[CRegister][SetVals({0},{1})]", cnt, data));
                CLog.ERROUT(ex.ToString());
            }
        }
        public void setValue(string data)
        {
            try
            {
                // Stored unparsed for RegDataOne; no register in the dictionary changes.
                m_sRegOneData = data;
            }
            catch (Exception ex)
            {
                CLog.ERROUT(string.Format("[CRegister][SetValue({0},{1})]", 1, data));
                CLog.ERROUT(ex.ToString());
            }
        }
        #endregion
        #region [ 레지스터 Data반환 함수 ]
        /// <summary>
        /// 레지스터 Data를 반환한다.
        /// </summary>
        /// <param name="addr">00 ~ 1E</param>
        public CRegData getData(string addr)
        {
            // An empty address returns a new, unattached CRegData, null returns null, and any
            // other address not in the table throws KeyNotFoundException. The empty check runs
            // first, but null never equals "", so the order does not change results.
            if (addr == "")
                return new CRegData();

            else if (addr == null)
                return null;

            return m_DicRegVal[addr];
        }
        #endregion
        #region [ 프로토콜용 String 반환 ]
        /// <summary>
        /// 레지스터 패킷 STRING 리턴 (Read/Write)
        /// </summary>
        public string getReadStr()
        {
            m_sData = string.Format("{0:X2}", C_REG_CNT);                  // 레지스터 개수

            for (int i = 0; i < C_REG_CNT; i++)
            {
                // A register is skipped only when IsRegDebug is true and CDefineTS06.T_RegDebug is
                // false. The header stays "1F" however many addresses pass, so with no debug
                // registers the result is "1F" followed by "00" through "1E", 64 characters.
                if ((!m_DicRegVal[C_REG_ADDR[i]].IsRegDebug) || (m_DicRegVal[C_REG_ADDR[i]].IsRegDebug && CDefineTS06.T_RegDebug))
                    m_sData += string.Format("{0}", C_REG_ADDR[i]);
            }
            

            return m_sData;
        }
        public string getWriteStr()
        {
            m_sData = string.Format("{0:X2}", C_REG_CNT);                  // 레지스터 개수

            for (int i = 0; i < C_REG_CNT; i++)
            {
                // Uses the same filter as getReadStr, but each record adds the register's current
                // Value after its address, e.g. "1F" + "0000" + "0100" and so on when all values
                // are "00".
                if ((!m_DicRegVal[C_REG_ADDR[i]].IsRegDebug) || (m_DicRegVal[C_REG_ADDR[i]].IsRegDebug && CDefineTS06.T_RegDebug))
                    m_sData += string.Format("{0}{1}", C_REG_ADDR[i], m_DicRegVal[C_REG_ADDR[i]].Value);
            }

            return m_sData;
        }

        public string getWriteStr_ICEEPRom()
        {
            m_sData = string.Format("{0:X2}", C_REG_CNT);                  // 레지스터 개수

            for (int i = 0; i < C_REG_CNT; i++)
            {
                // The login is checked for each register: Admin gets only registers with
                // IsRegDebug false and IsComEN true, while any other login gets all 31 records
                // regardless of either flag.
                if (CDefine.T_LoginID == CDefine.LOGIN_ID.Admin)
                {
                    if ((m_DicRegVal[C_REG_ADDR[i]].IsRegDebug == false) && (m_DicRegVal[C_REG_ADDR[i]].IsComEN == true))
                        m_sData += string.Format("{0}{1}", C_REG_ADDR[i], m_DicRegVal[C_REG_ADDR[i]].Value);
                }
                else
                    m_sData += string.Format("{0}{1}", C_REG_ADDR[i], m_DicRegVal[C_REG_ADDR[i]].Value);
            }

            return m_sData;
        }

        #endregion
    }
}
