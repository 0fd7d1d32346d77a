/*
 * Builds short text command packets, each framed as "@", a two-letter code, an optional payload
 * and a closing "#". Every builder overwrites the shared static field mWPKStr with its packet and
 * then returns it, so the field always holds the packet built last.
 */
namespace TS06
{
    class CSPacketMake
    {
        public CSPacketMake()
        {
        }
        //TX"@RT" + ENDataFlag + "#";
        static string mWPKStr = "";
        public static string MKPK_RT( bool ENFlag )
        {
            mWPKStr = "@RT";
            // The flag picks a single suffix letter: true gives "@RTE#", false gives "@RTD#".
            if (ENFlag == true)
            {
                mWPKStr += "E";
            }
            else
            {
                mWPKStr += "D";
            }

            mWPKStr += "#";
            return (mWPKStr);
        }
        public static string MKPK_RW(string data )
        {
            mWPKStr = "@RW";
            // Data is appended as given, so "01" yields "@RW01#"; a null string concatenates as
            // empty and yields "@RW#".
            mWPKStr += data;
            mWPKStr += "#";
            return (mWPKStr);
        }
        /// <summary>
        /// Produces exactly the same text as MKPK_RW.
        /// </summary>
        public static string MKPK_RW_One(string data)
        {
            mWPKStr = "@RW";
            mWPKStr += data;
            mWPKStr += "#";
            return (mWPKStr);
        }
        public static string MKPK_RR_One(string data)
        {
            // Emits the "RO" code, unlike MKPK_RR, which emits "RR".
            mWPKStr = "@RO";
            mWPKStr += data;
            mWPKStr += "#";
            return (mWPKStr);
        }
        public static string MKPK_RR(string data)
        {
            mWPKStr = "@RR";
            mWPKStr += data;
            mWPKStr += "#";
            return (mWPKStr);
        }
        public static string MKPK_RA()
        {
            mWPKStr = "@RA" + "#";
            return (mWPKStr);
        }
        public static string MKPK_RH(string chipID)
        {
            mWPKStr = "@RH";
            mWPKStr += chipID;
            mWPKStr += "#";
            return (mWPKStr);
        }
        public static string MKPK_RC()
        {
            mWPKStr = "@RC";
            mWPKStr += "#";
            return (mWPKStr);
        }


        public static string MKPK_HR()
        {
            mWPKStr = "@HR#";
            return (mWPKStr);
        }

        public static string MKPK_HW( string hwflag)
        {
            // For hwflag "1" this yields "@HW1#".
            mWPKStr = "@HW"+hwflag+"#";
            return (mWPKStr);
        }

        public static string MKPK_HF()
        {
            mWPKStr = "@HF#";
            return (mWPKStr);
        }

    }
}
