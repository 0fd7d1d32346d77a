/*
 * Keeps the state of eight channels, filling slots 0–7 with CChannelData objects at construction
 * so GetData and the setters can index them directly. SetTouch updates touch flags from a hex
 * string, and SetCount stores counts from a received packet, both under a lock on this instance.
 */
using System;

namespace TS06
{
    class CMonitorData
    {
        private byte channel;

        public CChannelData[] Channel
        {
            get { return m_Channel; }
            set { m_Channel = value; }
        }
        public byte ChannelNo
        {
            get { return channel; }
            set { channel = value; }
        }

        private CChannelData[] m_Channel = new CChannelData[8];

        public CMonitorData()
        {
            for (int i = 0; i < 8; i++)
            {
                m_Channel[i] = new CChannelData();
            }
        }
        /// <summary>
        /// 채널 데이터를 반환한다.
        /// </summary>
        public CChannelData GetData(int channel)
        {
            return m_Channel[channel];
        }
        /// <summary>
        /// touch 값 CMonitorData에 셋팅
        /// </summary>
        public void SetTouch(string touchStr)
        {
            bool[] arrVal = new bool[8];
            BLib.CFun.IntToBinArr(Convert.ToInt16(touchStr, 16), arrVal);
            lock (this)
            {
                // Entries 0–6 of arrVal land on channels 1–7, so this method never changes channel
                // 0's Touch.
                for (int i = 0; i < 7; i++)
                {
                    this.m_Channel[i + 1].Touch = arrVal[i];
                }
            }
        }
        /// <summary>
        /// count 값을 CMonitorData에 셋팅
        /// </summary>
        public void SetCount(CRPacket rpk)
        {
            lock (this)
            {
                // The packet's channel picks the slot and is also kept as ChannelNo; a value above
                // 7 throws IndexOutOfRangeException.
                channel = rpk.Channel;
                this.m_Channel[channel].SenCount = rpk.SenCount;
                this.m_Channel[channel].RefCount = rpk.RefCount;
                // Percent is how far the sensor count falls below the reference, e.g. RefCount 200
                // and SenCount 150 give (50/200)*100 = 25; a zero reference yields 0 instead of
                // dividing by zero.
                if (rpk.RefCount > 0)
                    this.m_Channel[channel].Percent = ((float)(rpk.RefCount - rpk.SenCount) / rpk.RefCount) * 100;
                else
                    this.m_Channel[channel].Percent = 0;

            }

        }
    }
}
