/*
 * Runs the receive thread against the shared static queues. Raw text chunks go into T_RecvDataQue,
 * and the thread is expected to cut them into packets, update T_Register and T_MonitorData, log
 * them and queue them in T_RPKQue.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace TS06.Tests
{
    [TestFixture]
    public class CRecvThreadTest
    {
        private CRecvThread m_RTH;
        private Thread m_Thread;

        [SetUp]
        public void SetUp()
        {
            // The queues, register and monitor data are static, so each test starts them afresh
            // before the thread runs.
            CDefineTS06.T_RecvDataQue.Clear();
            CDefineTS06.T_RPKQue.Clear();
            CDefineTS06.T_Register = new CRegister();
            CDefineTS06.T_MonitorData = new CMonitorData();

            m_RTH = new CRecvThread();
            m_Thread = new Thread(m_RTH.DoWork);
            m_Thread.Start();
        }

        [TearDown]
        public void TearDown()
        {
            // Stop is called first so that DoWork can return and Join completes.
            m_RTH.Stop();
            m_Thread.Join();
        }

        private void WaitForPackets(int count)
        {
            // Polls up to 200 times 10 ms, about 2 s, for count packets, then waits 20 ms more as
            // a margin before asserting.
            for (int i = 0; i < 200 && CDefineTS06.T_RPKQue.Count < count; i++)
                Thread.Sleep(10);
            Thread.Sleep(20);
        }

        [Test]
        public void PacketsSplitAcrossChunksReachRegisterMonitorAndQueue()
        {
            CDefineTS06.T_RecvDataQue.Enqueue("$RR0203");
            // One packet spans the first two chunks and another the last two, so the thread must
            // carry partial text from one chunk to the next.
            CDefineTS06.T_RecvDataQue.Enqueue("120C7F#$RT0");
            CDefineTS06.T_RecvDataQue.Enqueue("2#$RP0202BC03E8#");
            WaitForPackets(3);

            Assert.AreEqual(3, CDefineTS06.T_RPKQue.Count);
            Assert.AreEqual(CRPacket.PKKind.PK_REG_R, CDefineTS06.T_RPKQue.Dequeue().Kind);
            Assert.AreEqual("12", CDefineTS06.T_Register.getData("03").Value);
            Assert.AreEqual("7F", CDefineTS06.T_Register.getData("0C").Value);
            Assert.IsTrue(CDefineTS06.T_MonitorData.Channel[2].Touch);
            Assert.AreEqual(700, CDefineTS06.T_MonitorData.Channel[2].SenCount);
        }

        [Test]
        public void GarbageBetweenPacketsIsSkipped()
        {
            // Text outside $...# is dropped, and the unfinished "$R" is discarded when the next
            // '$' starts a new packet.
            CDefineTS06.T_RecvDataQue.Enqueue("xx#yy$R$RC4A#zz$HRDEEE#");
            WaitForPackets(2);

            Assert.AreEqual(2, CDefineTS06.T_RPKQue.Count);
            Assert.AreEqual("4A", CDefineTS06.T_RPKQue.Dequeue().ChipID);
            Assert.AreEqual(CRPacket.PKKind.PK_HW_R, CDefineTS06.T_RPKQue.Dequeue().Kind);
        }

        [Test]
        public void ReceivedPacketsAreLoggedAndBadOnesGoToTheErrorLog()
        {
            CDefineTS06.T_RecvDataQue.Enqueue("$RC4A#$RCxy#$HRDEEE#");
            WaitForPackets(2);

            // Good packets go to the .log file, unparsable ones to the .err file.
            StringAssert.EndsWith("[RECV][$RC4A#]", LastLogLine(".log"));
            StringAssert.EndsWith("[RECV][ERROR PACKET][$RCxy#]", LastLogLine(".err"));
        }

        /// <summary>
        /// The last line BLib.CLog wrote today to its file of one kind (".log", ".err" or ".txt" for monitoring),
        /// named after the product, TS06.
        /// </summary>
        internal static string LastLogLine(string kind)
        {
            DateTime dt = DateTime.Now;
            // For example, .log gives Log\TS06_ plus the eight-digit year, month and day plus
            // .log, and .txt gives TS06_monitoring_ plus the date plus .txt.
            string path = Application.StartupPath + "\\Log\\TS06" +
                          (kind == ".txt" ? "_monitoring_" : "_") + string.Format("{0:D4}{1:D2}{2:D2}", dt.Year, dt.Month, dt.Day) + kind;
            string[] lines = File.ReadAllLines(path);
            return lines[lines.Length - 1];
        }
    }
}
