/*
 * Static state shared across the program: a queue of received strings, a queue of parsed CRPacket
 * objects, the register and monitor-data holders, and a register debug flag.
 */
using System.Collections.Generic;

namespace TS06
{
    class CDefineTS06
    {
        #region [ 멤버 변수 ]
        public static Queue<string> T_RecvDataQue = new Queue<string>();
        public static Queue<CRPacket> T_RPKQue = new Queue<CRPacket>();
        public static CRegister T_Register;
        public static CMonitorData T_MonitorData;
        public static bool T_RegDebug = false;
        #endregion
    }
}
