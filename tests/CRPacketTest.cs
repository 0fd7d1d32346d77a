/*
 * Checks how a received packet string framed by '$' and '#' is parsed into its kind and fields,
 * and that malformed strings leave IsPacket false.
 */
using NUnit.Framework;

namespace TS06.Tests
{
    [TestFixture]
    public class CRPacketTest
    {
        [Test]
        public void HardwareStatusGivesTheThreeRelayFlags()
        {
            // The last three letters are the flags for 5V, I2C and I2C enable, with E read as true
            // and D as false.
            CRPacket rpk = new CRPacket("$HRDEDE#");

            Assert.IsTrue(rpk.IsPacket);
            Assert.AreEqual(CRPacket.PKKind.PK_HW_R, rpk.Kind);
            Assert.IsTrue(rpk.H5V);
            Assert.IsFalse(rpk.HI2C);
            Assert.IsTrue(rpk.HI2CEn);
        }

        [Test]
        public void FirmwareInfoIsSplitOnCommas()
        {
            // The body after HF is split on commas into target IC, version and make date; fewer
            // than three parts fail, as a case below shows.
            CRPacket rpk = new CRPacket("$HFTS06,V1.00,2015-08-01#");

            Assert.AreEqual(CRPacket.PKKind.PK_HW_F, rpk.Kind);
            Assert.AreEqual("TS06", rpk.FWTargetIC);
            Assert.AreEqual("V1.00", rpk.FWVersion);
            Assert.AreEqual("2015-08-01", rpk.FWMakeDate);
        }

        [Test]
        public void RegisterReadGivesCountAndAddressValuePairs()
        {
            // Count 02, then that many address/value pairs: 03 = 12 and 0C = 7F; RegData keeps the
            // pairs as one string.
            CRPacket rpk = new CRPacket("$RR0203120C7F#");

            Assert.IsTrue(rpk.IsPacket);
            Assert.AreEqual(CRPacket.PKKind.PK_REG_R, rpk.Kind);
            Assert.AreEqual(2, rpk.RCount);
            Assert.AreEqual("03120C7F", rpk.RegData);
        }

        [Test]
        public void RegisterWriteGivesSuccessOrFailure()
        {
            // RW carries a single S or F; RA carries no data at all.
            Assert.AreEqual("S", new CRPacket("$RWS#").Succ);
            Assert.AreEqual("F", new CRPacket("$RWF#").Succ);
            Assert.AreEqual(CRPacket.PKKind.PK_REG_W, new CRPacket("$RWF#").Kind);
            Assert.AreEqual(CRPacket.PKKind.PK_REG_A, new CRPacket("$RA#").Kind);
        }

        [Test]
        public void TouchAndCountPacketsGiveChannelData()
        {
            CRPacket touch = new CRPacket("$RT05#");
            // Channel 06 with sensor 0x02BC = 700 and reference 0x03E8 = 1000, each count four hex
            // digits.
            CRPacket count = new CRPacket("$RP0602BC03E8#");

            Assert.AreEqual(CRPacket.PKKind.PK_REG_T, touch.Kind);
            Assert.AreEqual("05", touch.Touch);
            Assert.AreEqual(CRPacket.PKKind.PK_REG_P, count.Kind);
            Assert.AreEqual(6, count.Channel);
            Assert.AreEqual(700, count.SenCount);
            Assert.AreEqual(1000, count.RefCount);
        }

        [Test]
        public void ChipIDReadAndChangeGiveTheID()
        {
            // RC answers a chip ID read and RH a chip ID change, both with a two-digit hex ID.
            Assert.AreEqual(CRPacket.PKKind.PK_REG_C, new CRPacket("$RC4A#").Kind);
            Assert.AreEqual("4A", new CRPacket("$RC4A#").ChipID);
            Assert.AreEqual(CRPacket.PKKind.PK_REG_H, new CRPacket("$RH5B#").Kind);
            Assert.AreEqual("5B", new CRPacket("$RH5B#").ChipID);
        }

        /// <summary>
        /// Each case breaks one framing or field rule; the parser reports the failure through
        /// IsPacket rather than by throwing.
        /// </summary>
        [TestCase("RC4A#")]                       // no '$'
        [TestCase("$RC4A")]                       // no '#'
        [TestCase("$X#")]                         // too short
        [TestCase("$ZZ12#")]                      // unknown kind
        [TestCase("$HRDEXE#")]                    // flag other than E/D
        [TestCase("$HRDEE#")]                     // too few flags
        [TestCase("$HFTS06,V1.00#")]              // firmware info without date
        [TestCase("$RR0203120C#")]                // fewer pairs than the count
        [TestCase("$RR01G312#")]                  // not hex
        [TestCase("$RWX#")]                       // neither S nor F
        [TestCase("$RA00#")]                      // data where none belongs
        [TestCase("$RT5#")]                       // wrong length
        [TestCase("$RP0602BC03E#")]               // wrong length
        [TestCase("$RCxy#")]                      // not hex
        public void BadPacketIsNoPacket(string packet)
        {
            Assert.IsFalse(new CRPacket(packet).IsPacket);
        }
    }
}
