/*
 * Holds process-wide static settings: the chosen login role, the log output flag, a version
 * string, the ComPort string and a FormMain reference.
 */
using BLib;

namespace TS06
{
    class CDefine
    {
        public enum LOGIN_ID { Admin, Engineer }

        #region [ 멤버 변수 ]
        public static LOGIN_ID T_LoginID = LOGIN_ID.Admin;
        public static CLog.OUTFLAG T_LogFlag = CLog.OUTFLAG.LogOnly;
        public static string T_Version = "V2.01";
        public static string T_ComPort = "";
        public static FormMain T_FM;
        #endregion
    }
}
