/*
 * Holds one 8-bit register value as a two-digit hex string, along with its name, its per-bit names
 * and its per-bit enable mask. Both bit arrays store bit 7 at index 0. SetVal_BitCheck stores a
 * new value with the disabled bits cleared, while the Value setter stores the text as given.
 */
using System;

namespace TS06
{
    class CRegData
    {
        #region [ 멤버 변수 ]
        private string m_sValue = "";
        private bool m_bIsComEN;
        private bool m_bIsRegDebug;
        private string m_sRegName = "";
        private string[] m_BitName = new string[8] { "", "", "", "", "", "", "", "" };
        /// <summary>
        /// With the parameterless constructor all eight entries stay false, so SetVal_BitCheck then
        /// always stores "00".
        /// </summary>
        private bool[] m_BitEnable = new bool[8];
        #endregion

        #region [ 프로퍼티 함수 ]
        public string Value
        {
            get { return m_sValue; }
            set { m_sValue = value; }
        }

        public bool IsComEN
        {
            get { return m_bIsComEN; }
        }

        public bool IsRegDebug
        {
            get { return m_bIsRegDebug; }
        }

        public string RegName
        {
            get { return m_sRegName; }
        }

        /// <summary>
        /// 비트 이름 (index 0 = bit 7)
        /// </summary>
        public string[] BitName
        {
            get { return m_BitName; }
        }

        /// <summary>
        /// 비트 사용 가능 여부 (index 0 = bit 7)
        /// </summary>
        public bool[] BitEnable
        {
            get { return m_BitEnable; }
            set { m_BitEnable = value; }
        }
        #endregion

        #region [ 생성자 함수 ]
        public CRegData()
        {
        }

        /// <summary>
        /// The bitName array is kept as passed, so later changes by the caller show through
        /// BitName. Every bit starts enabled.
        /// </summary>
        public CRegData(string addr, string value, bool isComEN, bool isRegDebug, string regName, string[] bitName)
        {
            m_sValue = value;
            m_bIsComEN = isComEN;
            m_bIsRegDebug = isRegDebug;
            m_sRegName = regName;
            m_BitName = bitName;
            m_BitEnable = new bool[8] { true, true, true, true, true, true, true, true };
        }
        #endregion

        /// <summary>
        /// 사용 가능한 비트만 남기고 값을 저장한다.
        /// </summary>
        public void SetVal_BitCheck(string value)
        {
            // The value is parsed as hex. For "FF" with BitEnable[7] false, the loop clears bit 0
            // and "FE" is stored.
            int iVal = Convert.ToInt32(value, 16);

            for (int i = 0; i < 8; i++)
            {
                // Index 7 - i maps bit i into the arrays, whose index 0 is bit 7.
                if (!m_BitEnable[7 - i]) iVal &= ~(1 << i);
            }

            // Masking to 0xFF keeps the result to two digits when the input held more than one
            // byte.
            m_sValue = string.Format("{0:X2}", iVal & 0xFF);
        }
    }
}
