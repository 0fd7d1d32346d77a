/*
 * Appends timestamped lines to per-day text files under a Log folder beside the executable:
 * general log (.log), errors (.err), debug (.dbg) and monitoring data (.txt). OutFlag gates
 * LOGOUT, DBGOUT and DBGOUT_HEX, while ERROUT and DataOut always write. Each call creates the
 * folder if it is missing, builds the file name from today's date, takes a mutex, creates an empty
 * file if none exists, then appends one entry with a StreamWriter that is disposed before the
 * mutex is released. The .log, .err and monitoring writes share one mutex, and the .dbg writes use
 * another.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Threading;


namespace BLib
{
    class CLog
    {
        public enum OUTFLAG
        {
            /// <summary>
            /// ALL equals LogOnly | DbgOnly. Callers test for exact values, so each writer returns
            /// early only on None or on the other "only" value, which leaves ALL enabling both.
            /// </summary>
            None = 0, LogOnly = 1, DbgOnly = 2, ALL = 3
        };

        /// <summary>
        /// Default LogOnly: debug output is dropped until this is changed.
        /// </summary>
        public static OUTFLAG OutFlag = OUTFLAG.LogOnly;
        /// <summary>
        /// These are unnamed mutexes, so they only serialize threads within this process. Each call
        /// acquires and releases on the same thread, which a Mutex requires.
        /// </summary>
        private static Mutex mDBGMutex = new Mutex();
        private static Mutex mLGGMutex = new Mutex();
        /// <summary>
        /// path 지정 "log"
        /// </summary>
        private static string m_sPath = Application.StartupPath + "\\Log";
        /// <summary>
        /// Guards only folder creation, not file writes.
        /// </summary>
        private static Mutex mutex = new Mutex();

        /// <summary>
        /// .log 파일 생성
        /// </summary>
        /// <param name="msg"></param>
        public static void LOGOUT(string msg)
        {
            string e, s, t;
            DateTime dt = System.DateTime.Now;
            //로그 폴더 생성
            if (!Directory.Exists(m_sPath))
            {
                // CreateDirectory does nothing if the folder already exists, so a thread that lost
                // the race after the Exists check still succeeds.
                mutex.WaitOne();
                Directory.CreateDirectory(m_sPath);
                mutex.ReleaseMutex();
            }

            // The folder is created even when the message is then discarded.
            if (OutFlag == OUTFLAG.None || OutFlag == OUTFLAG.DbgOnly)
            {
                return;
            }


            //경로+날짜.log 파일형식
            const string dateFormat = "[{0:D2}:{1:D2}:{2:D2}:{3:D3}] ";
            // For example, 9:05:03.007 gives "[09:05:03:007] ", with the milliseconds padded to
            // three digits.
            t = string.Format(dateFormat, dt.Hour, dt.Minute, dt.Second, dt.Millisecond);
            // The name is ProductName_yyyyMMdd.log with zero-padded fields, so a new file starts
            // each calendar day.
            e = Application.StartupPath + "\\Log\\" + Application.ProductName + "_" + string.Format("{0:D4}{1:D2}{2:D2}", dt.Year, dt.Month, dt.Day) + ".log";
            s = t + msg;

            mLGGMutex.WaitOne();
            try
            {
                //로그파일이 없으면 생성
                if (!File.Exists(e))
                {
                    // An empty file is created and closed at once, so the writer below opens an
                    // existing file.
                    FileStream stream = new FileStream(e, FileMode.CreateNew);
                    stream.Close();
                }


                // The second argument, true, means append. Disposing at the end of the block
                // flushes and closes the file before the mutex is released.
                using (StreamWriter w = new StreamWriter(e, true))
                {
                    //경로_날짜.log 파일에 s내용 쓰기 
                    w.WriteLine(s);
                }
            }
            finally
            {
                // Releasing in finally keeps the mutex from staying held when file access throws.
                mLGGMutex.ReleaseMutex();
            }
        }
        public static void ERROUT(string msg)
        {
            string e, s, t;
            DateTime dt = System.DateTime.Now;
            //로그 폴더 생성
            if (!Directory.Exists(m_sPath))
            {
                mutex.WaitOne();
                Directory.CreateDirectory(m_sPath);
                mutex.ReleaseMutex();
            }

            // Unlike the other formats, this timestamp has no trailing space, so the message
            // follows the bracket directly.
            const string dateFormat = "[{0:D2}:{1:D2}:{2:D2}:{3:D3}]";
            t = string.Format(dateFormat, dt.Hour, dt.Minute, dt.Second, dt.Millisecond);

            // Errors go to a separate .err file and are written whatever OutFlag is.
            e = Application.StartupPath + "\\Log\\" + Application.ProductName + "_" + string.Format("{0:D4}{1:D2}{2:D2}", dt.Year, dt.Month, dt.Day) + ".err";
            s = t + msg;

            // Shares mLGGMutex with LOGOUT and DataOut, so those writes take turns.
            mLGGMutex.WaitOne();
            try
            {
                if (!File.Exists(e))
                {
                    FileStream stream = new FileStream(e, FileMode.CreateNew);
                    stream.Close();
                }
                using (StreamWriter w = new StreamWriter(e, true))
                {
                    w.WriteLine(s);
                }
            }
            finally
            {
                mLGGMutex.ReleaseMutex();
            }
        }
        /// <summary>
        /// .dbg 파일 생성
        /// </summary>
        /// <param name="msg"></param>
        public static void DBGOUT(string msg)
        {
            string e, s, t;
            DateTime dt = System.DateTime.Now;

            //로그 폴더 생성
            if (!Directory.Exists(m_sPath))
            {
                mutex.WaitOne();
                Directory.CreateDirectory(m_sPath);
                mutex.ReleaseMutex();
            }

            // Writes only when OutFlag is DbgOnly or ALL.
            if (OutFlag == OUTFLAG.None || OutFlag == OUTFLAG.LogOnly)
            {
                return;
            }


            //경로+날짜.log 파일형식
            const string dateFormat = "[DEBUG {0:D2}:{1:D2}:{2:D2}:{3:D3}] ";
            t = string.Format(dateFormat, dt.Hour, dt.Minute, dt.Second, dt.Millisecond);
            e = Application.StartupPath + "\\Log\\" + Application.ProductName + "_" + string.Format("{0:D4}{1:D2}{2:D2}", dt.Year, dt.Month, dt.Day) + ".dbg";
            s = t + msg;

            // The debug file has its own mutex, so debug writes never wait on .log or .err writes.
            mDBGMutex.WaitOne();
            try
            {
                //로그파일이 없으면 생성
                if (!File.Exists(e))
                {
                    FileStream stream = new FileStream(e, FileMode.CreateNew);
                    stream.Close();
                }

                using (StreamWriter w = new StreamWriter(e, true))
                {
                    //경로_날짜.log 파일에 s내용 쓰기 
                    w.WriteLine(s);
                }
            }
            finally
            {
                mDBGMutex.ReleaseMutex();
            }
        }
        /// <summary>
        /// .dbg 파일 생성
        /// </summary>
        /// <param name="msg"></param>
        public static void DBGOUT_HEX(byte[] data, int size)
        {
            string myLogPath, sMsg, dt1;
            DateTime RightNow = System.DateTime.Now;

            //로그 폴더 생성
            if (!Directory.Exists(m_sPath))
            {
                mutex.WaitOne();
                Directory.CreateDirectory(m_sPath);
                mutex.ReleaseMutex();
            }

            String hexString = "";
            if (OutFlag == OUTFLAG.None || OutFlag == OUTFLAG.LogOnly)
            {
                return;
            }


            //경로+날짜.log 파일형식
            const string dateFormat = "[DEBUG {0:D2}:{1:D2}:{2:D2}:{3:D3}] ";
            dt1 = string.Format(dateFormat, RightNow.Hour, RightNow.Minute, RightNow.Second, RightNow.Millisecond);
            myLogPath = Application.StartupPath + "\\Log\\" + Application.ProductName + "_" + string.Format("{0:D4}{1:D2}{2:D2}", RightNow.Year, RightNow.Month, RightNow.Day) + ".dbg";

            // Reads data[0] to data[size - 1], so size must not exceed data.Length. Every 16th
            // byte starts a new indented row; 18 bytes give one row of 16 and one of 2.
            for (int i = 0; i < size; i++)
            {
                if (i % 16 == 0)
                {
                    hexString += "\r\n                    ";
                }
                // Each byte becomes a space plus two uppercase hex digits, e.g. 10 becomes " 0A".
                hexString += string.Format(" {0:X2}", data[i]);
            }


            // The entry is the timestamp, a decimal column header 00 to 15, a dash rule, then the
            // rows. With size 0 only the header and rule are written.
            sMsg = dt1 + "00 01 02 03 04 05 06 07 08 09 10 11 12 13 14 15\r\n                     -----------------------------------------------" + hexString;


            mDBGMutex.WaitOne();
            try
            {
                //로그파일이 없으면 생성

                if (File.Exists(myLogPath) == false)
                {
                    FileStream myLogFile = new FileStream(myLogPath, FileMode.CreateNew);
                    myLogFile.Close();
                }

                using (StreamWriter myLogFile = new StreamWriter(myLogPath, true)) // open file for writting
                {
                    //경로_날짜.log 파일에 s내용 쓰기 
                    myLogFile.WriteLine(sMsg);
                }
            }
            finally
            {
                mDBGMutex.ReleaseMutex();
            }
        }
        public static void ALOGOUT(string msg)
        {
            // With OutFlag ALL, the message lands in both the .log and the .dbg file, each with
            // its own separately taken timestamp.
            LOGOUT(msg);
            DBGOUT(msg);
        }

        public static void DataOut(string msg)
        {
            string e, s, t;
            DateTime dt = System.DateTime.Now;
            const string dateFormat = "[{0:D2}:{1:D2}:{2:D2}:{3:D3}]";
            t = string.Format(dateFormat, dt.Hour, dt.Minute, dt.Second, dt.Millisecond);

            //로그 폴더 생성
            if (!Directory.Exists(m_sPath))
            {
                mutex.WaitOne();
                Directory.CreateDirectory(m_sPath);
                mutex.ReleaseMutex();
            }

            // The name is ProductName_monitoring_yyyyMMdd.txt in the same Log folder. OutFlag is
            // not checked here.
            e = m_sPath + @"\" + Application.ProductName + "_monitoring_" + string.Format("{0:D4}{1:D2}{2:D2}", dt.Year, dt.Month, dt.Day) + ".txt";
            s = t + msg;
            // Uses the same mutex as LOGOUT and ERROUT.
            mLGGMutex.WaitOne();
            try
            {
                //로그파일이 없으면 생성

                if (File.Exists(e) == false)
                {
                    FileStream myLogFile = new FileStream(e, FileMode.CreateNew);
                    myLogFile.Close();
                }

                using (StreamWriter w = new StreamWriter(e, true)) // open file for writting
                {
                    //경로_날짜.log 파일에 s내용 쓰기 
                    w.WriteLine(s);
                }
            }
            finally
            {
                mLGGMutex.ReleaseMutex();
            }
        }

    }
}
