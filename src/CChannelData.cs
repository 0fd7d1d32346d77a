/*
 * Holds one channel's latest readings: a touch flag, the sensor and reference counts, and the
 * percentage that CMonitorData.SetCount derives from the counts. The class has only plain get/set
 * properties with no validation.
 */
using System;

namespace TS06
{
    class CChannelData
    {
        private bool touch;
        private ushort senCount;
        private ushort refCount;
        private float percent;
        
        #region [CORE9 Set/Get]

        public bool Touch
        {
            get { return touch; }
            set { touch = value; }
        }

        public UInt16 SenCount
        {
            get { return senCount; }
            set { senCount = value; }
        }

        public UInt16 RefCount
        {
            get { return refCount; }
            set { refCount = value; }
        }

        public float Percent
        {
            get { return percent; }
            set { percent = value; }
        }

        #endregion

    }
}
