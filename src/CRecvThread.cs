/*
 * Runs a loop that drains text chunks from a shared receive queue into a buffer, cuts that buffer
 * into frames that start with '$' and end with '#', and parses each frame as a CRPacket. Valid
 * packets update the shared register or monitor data according to their kind and are then queued
 * on T_RPKQue. Invalid frames go to the error log. Stop sets a volatile flag that the loop checks
 * before each queue read.
 */
using System;
using System.Threading;
using BLib;

namespace TS06
{
    class CRecvThread
    {
        #region [Variables]
        private volatile string m_sRData = "";
        private volatile bool m_bStop = false;
        #endregion

        public void Stop()
        {
            m_bStop = true;
        }

        public void DoWork()
        {
            while (m_bStop == false)
            {
                if (CDefineTS06.T_RecvDataQue.Count == 0)
                {
                    // When the queue is empty, the loop sleeps briefly instead of spinning.
                    Thread.Sleep(5);
                    continue;
                }

                m_sRData += CDefineTS06.T_RecvDataQue.Dequeue();

                // Example: buffer "xx$AB#$C" drops "xx", emits "$AB#", and keeps "$C" until more
                // data supplies its '#'.
                while (m_sRData.Length > 0)
                {
                    int startIdx = m_sRData.IndexOf('$');
                    // Text before the first '$' is discarded.
                    if (startIdx > 0)
                    {
                        m_sRData = m_sRData.Substring(startIdx);
                        startIdx = 0;
                    }

                    int endIdx = m_sRData.IndexOf('#');
                    // No terminator yet: the partial frame stays buffered for the next chunk.
                    if (endIdx == -1)
                    {
                        break;
                    }

                    // A '#' with no '$' anywhere means the text up to and including it cannot form
                    // a frame, so it is dropped.
                    if (startIdx == -1)
                    {
                        m_sRData = m_sRData.Substring(endIdx + 1);
                        continue;
                    }

                    string sRecvData = m_sRData.Substring(startIdx, endIdx + 1);

                    // A frame with several starts keeps only the last one, e.g. "$A$B#" becomes
                    // "$B#".
                    int lastIdx = sRecvData.LastIndexOf('$');
                    if (lastIdx != 0)
                    {
                        sRecvData = sRecvData.Substring(lastIdx);
                    }

                    CRPacket PacketR = new CRPacket(sRecvData);

                    if (PacketR.IsPacket)
                    {
                        // PK_HW_R packets are processed but not logged.
                        if (PacketR.Kind != CRPacket.PKKind.PK_HW_R)
                        {
                            CLog.LOGOUT("[RECV][" + sRecvData + "]");
                        }

                        switch (PacketR.Kind)
                        {
                            case CRPacket.PKKind.PK_REG_R:
                                CDefineTS06.T_Register.setVals(PacketR.RCount, PacketR.RegData);
                                break;
                            case CRPacket.PKKind.PK_REG_T:
                                CDefineTS06.T_MonitorData.SetTouch(PacketR.Touch);
                                break;
                            case CRPacket.PKKind.PK_REG_P:
                                CDefineTS06.T_MonitorData.SetCount(PacketR);
                                break;
                        }

                        CDefineTS06.T_RPKQue.Enqueue(PacketR);
                    }
                    else
                    {
                        CLog.ERROUT("[RECV][ERROR PACKET][" + sRecvData + "]");
                    }

                    // Removes everything through this frame's '#' and rescans the rest.
                    m_sRData = m_sRData.Substring(endIdx + 1);
                }
            }
        }
    }
}
