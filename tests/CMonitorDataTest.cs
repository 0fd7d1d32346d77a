/*
 * Checks that monitor data turns a touch byte into channel flags and a count packet into sensor,
 * reference and percent values.
 */
using NUnit.Framework;

namespace TS06.Tests
{
    [TestFixture]
    public class CMonitorDataTest
    {
        [Test]
        public void TouchBitSetsTheChannelAfterIt()
        {
            CMonitorData data = new CMonitorData();

            // 0x05 has bits 0 and 2 set, so channels 1 and 3 are touched and channel 0 is not.
            data.SetTouch("05");

            Assert.IsFalse(data.Channel[0].Touch);
            Assert.IsTrue(data.Channel[1].Touch);
            Assert.IsFalse(data.Channel[2].Touch);
            Assert.IsTrue(data.Channel[3].Touch);
        }

        [Test]
        public void CountsGiveThePercentOfTheDropFromReference()
        {
            CMonitorData data = new CMonitorData();

            // Channel 06, sensor 0x02BC = 700, reference 0x03E8 = 1000; (1000 - 700) / 1000 * 100
            // = 30.
            data.SetCount(new CRPacket("$RP0602BC03E8#"));

            Assert.AreEqual(6, data.ChannelNo);
            Assert.AreEqual(700, data.GetData(6).SenCount);
            Assert.AreEqual(1000, data.GetData(6).RefCount);
            Assert.AreEqual(30.0f, data.GetData(6).Percent, 0.001f);
        }

        [Test]
        public void ReferenceZeroGivesZeroPercent()
        {
            CMonitorData data = new CMonitorData();

            // A reference of 0x0000 gives 0 percent instead of a division by zero.
            data.SetCount(new CRPacket("$RP0102BC0000#"));

            Assert.AreEqual(0f, data.GetData(1).Percent);
        }
    }
}
