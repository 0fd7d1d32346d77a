/*
 * Exercises the graph window through its static list of UCGraph controls: feeding values, logging
 * them to daily or hourly files, and applying the option dialog's range and log choices.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;
using PelneMex.DynamicGraph;

namespace TS06.Tests
{
    [TestFixture]
    public class FormGraphTest
    {
        private FormGraph m_FormGraph;

        [SetUp]
        public void SetUp()
        {
            m_FormGraph = new FormGraph(7);
        }

        [TearDown]
        public void TearDown()
        {
            m_FormGraph.Dispose();
            // LogOption is static and one test switches it to hourly files, so teardown restores
            // SingleFile.
            FormGraph.LogOption = FormGraph.LogOptions.SingleFile;
        }

        private static double LastPoint(int index)
        {
            // Y value of the newest point, which is the last one in the series.
            var points = FormGraph.ListUCGraph[index].Chart.Series[0].Points;
            return points[points.Count - 1].YValues[0];
        }

        [Test]
        public void UpdateGraphAddsTheValueOnlyWhileDisplayIsEnabled()
        {
            int count = FormGraph.ListUCGraph[1].Chart.Series[0].Points.Count;

            m_FormGraph.UpdateGraph(1, 42.5);
            Assert.AreEqual(42.5, LastPoint(1));

            FormGraph.ListUCGraph[1].DisplayEnabled = false;
            // With display off the value is not shown: a 0 is pushed instead, and the series still
            // holds as many points as before both calls.
            m_FormGraph.UpdateGraph(1, 42.5);
            Assert.AreEqual(0, LastPoint(1));
            Assert.AreEqual(count, FormGraph.ListUCGraph[1].Chart.Series[0].Points.Count);
        }

        [Test]
        public void LoggedGraphWritesItsValuesToItsFile()
        {
            DateTime t = DateTime.Now;
            // Created up front so the writes below have a folder to land in.
            Directory.CreateDirectory(FormGraph.LogPath);
            m_FormGraph.SetName(2, "CH_TEST");
            FormGraph.ListUCGraph[2].LogEnabled = true;

            // SingleFile writes to NAME_yyyyMMdd.txt and HourlyFiles to NAME_yyyyMMddHH.txt; graph
            // 3 has logging off, so no file is made for it.
            m_FormGraph.UpdateGraph(2, 12.5);
            FormGraph.LogOption = FormGraph.LogOptions.HourlyFiles;
            m_FormGraph.UpdateGraph(2, 7);
            m_FormGraph.UpdateGraph(3, 9);

            string[] daily = File.ReadAllLines(FormGraph.LogPath + string.Format("CH_TEST_{0:yyyyMMdd}.txt", t));
            string[] hourly = File.ReadAllLines(FormGraph.LogPath + string.Format("CH_TEST_{0:yyyyMMddHH}.txt", t));
            StringAssert.EndsWith("[VALUE : 12.5]", daily[daily.Length - 1]);
            StringAssert.EndsWith("[VALUE : 7]", hourly[hourly.Length - 1]);
            Assert.IsFalse(File.Exists(FormGraph.LogPath + string.Format("Graph3_{0:yyyyMMddHH}.txt", t)));
        }

        [Test]
        public void OptionAppliesRangeAndLoggingToAllGraphs()
        {
            m_FormGraph.SetViewOption(0, -2, 70, 10, 10);
            FormGraphOption option = new FormGraphOption();
            // Min and max are entered reversed; after apply, the axis still runs from -5 to 60.
            Field<NumericUpDown>(option, "nudRangeMin").Value = 60;
            Field<NumericUpDown>(option, "nudRangeMax").Value = -5;
            Field<CheckedListBox>(option, "clstLogEnabled").SetItemChecked(4, true);

            // The private click handler is called by reflection, so the dialog never has to be
            // shown.
            typeof(FormGraphOption).GetMethod("btnApply_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                                   .Invoke(option, new object[] { null, EventArgs.Empty });

            Assert.AreEqual(-5, FormGraph.ListUCGraph[6].Chart.ChartAreas[0].AxisY.Minimum);
            Assert.AreEqual(60, FormGraph.ListUCGraph[6].Chart.ChartAreas[0].AxisY.Maximum);
            Assert.AreEqual(10, FormGraph.ListUCGraph[6].Chart.ChartAreas[0].AxisY.MajorGrid.Interval);
            Assert.IsTrue(FormGraph.ListUCGraph[4].LogEnabled);
            Assert.IsFalse(FormGraph.ListUCGraph[5].LogEnabled);
            Assert.IsTrue(Directory.Exists(FormGraph.LogPath));
            option.Dispose();
        }

        internal static T Field<T>(object owner, string name)
        {
            // Reads a private instance field by name; a wrong name makes GetField return null and
            // the call throw.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }
    }
}
