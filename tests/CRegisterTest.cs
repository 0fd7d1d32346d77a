/*
 * Checks the register table: the read and write strings it builds for the board, how it stores
 * values, and the bit masks for each login.
 */
using NUnit.Framework;

namespace TS06.Tests
{
    [TestFixture]
    public class CRegisterTest
    {
        [TearDown]
        public void TearDown()
        {
            // T_LoginID is static and one test switches it to Engineer, so it is put back to Admin
            // for the others.
            CDefine.T_LoginID = CDefine.LOGIN_ID.Admin;
        }

        [Test]
        public void ReadStringAsksForAllRegisters()
        {
            string read = new CRegister().getReadStr();

            // Count 1F (31), then one two-digit address per register from 00 to 1E: 2 + 62
            // characters.
            Assert.AreEqual(2 + 31 * 2, read.Length);
            StringAssert.StartsWith("1F000102", read);
            StringAssert.EndsWith("1D1E", read);
        }

        [Test]
        public void WriteStringCarriesTheValuesSet()
        {
            CRegister register = new CRegister();

            register.setVal("03", "5a");

            string write = register.getWriteStr();
            // Count, then address and value for each register, four characters each; the lowercase
            // 5a comes out as 5A.
            Assert.AreEqual(2 + 31 * 4, write.Length);
            StringAssert.StartsWith("1F0000010002", write);
            StringAssert.Contains("035A04", write);
        }

        [Test]
        public void SetValsStoresAddressValuePairs()
        {
            CRegister register = new CRegister();

            register.setVals(2, "03120C7F");

            Assert.AreEqual("12", register.getData("03").Value);
            Assert.AreEqual("7F", register.getData("0C").Value);
        }

        [Test]
        public void SetValsWithTooLittleDataKeepsWhatFitsAndDoesNotThrow()
        {
            CRegister register = new CRegister();

            // Only one pair is present for a count of two, so 0C keeps its default 00.
            register.setVals(2, "0312");

            Assert.AreEqual("12", register.getData("03").Value);
            Assert.AreEqual("00", register.getData("0C").Value);
        }

        [Test]
        public void EngineerCanSetOnlyTheNamedBits()
        {
            CDefine.T_LoginID = CDefine.LOGIN_ID.Engineer;
            CRegister register = new CRegister();

            // As Engineer, FF on 03 keeps only bits 0 to 5 (3F) and on 04 only bits 2 to 6 (7C),
            // while 00 keeps all eight.
            register.setVal("03", "FF");
            register.setVal("04", "FF");
            register.setVal("00", "FF");

            Assert.AreEqual("3F", register.getData("03").Value);
            Assert.AreEqual("7C", register.getData("04").Value);
            Assert.AreEqual("FF", register.getData("00").Value);
        }

        [Test]
        public void AdminCanSetEveryBit()
        {
            CRegister register = new CRegister();

            register.setVal("03", "FF");

            Assert.AreEqual("FF", register.getData("03").Value);
        }

        [Test]
        public void EmptyAddressGivesAnUnnamedDisabledRegister()
        {
            // An empty address still yields a register object, but null yields null.
            CRegData regData = new CRegister().getData("");

            Assert.AreEqual("", regData.RegName);
            Assert.AreEqual(8, regData.BitName.Length);
            Assert.That(regData.BitEnable, Has.Length.EqualTo(8).And.All.False);
            Assert.IsNull(new CRegister().getData(null));
        }
    }
}
