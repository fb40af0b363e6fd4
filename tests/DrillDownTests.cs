/*
 * Checks that DrillDown keeps its base criteria and its stages in insertion order. Also checks how
 * DrillDownStages.Remove treats the first index and an index past the end.
 */
using Bralerio.Shared.Report;
using Xunit;

namespace Bralerio.Shared.VMGold.MI.Tests
{
    public class DrillDownTests
    {
        /// <summary>
        /// Builds a new two-stage list on every call, so each test changes its own copy.
        /// </summary>
        static DrillDownStages TwoStages()
        {
            DrillDownStages stages = new DrillDownStages();
            stages.Add(new DrillDownStage(StageType.Insurers, new DBParameter("@InsurerID", 4), "Insurer"));
            stages.Add(new DrillDownStage(StageType.Products, new DBParameter("@ProductID", 9), "Insurer/Product"));
            return stages;
        }

        [Fact]
        public void DrillDownHoldsCriteriaAndOrderedStages()
        {
            DrillDown drillDown = new DrillDown();
            drillDown.Type = DrillDownType.Insurers;
            drillDown.BaseCriteria = new DBParameters();
            drillDown.BaseCriteria.Add(new DBParameter("@FromDate", "2026-04-01"));
            drillDown.Stages = TwoStages();

            Assert.Equal("@FromDate", drillDown.BaseCriteria.Item(0).ParameterName);
            Assert.Equal(StageType.Products, drillDown.Stages.Item(1).Stage);
            Assert.Equal(9, drillDown.Stages.Item(1).FieldData.Value);
        }

        [Fact]
        public void RemoveKeepsFirstStageAndIgnoresIndexPastEnd()
        {
            DrillDownStages stages = TwoStages();

            // Index 0 is expected to be ignored and index 2 is past the last stage, so neither
            // call changes the count from 2.
            stages.Remove(0);
            stages.Remove(2);
            Assert.Equal(2, stages.Count);

            // Removing index 1 leaves only the Insurers stage.
            stages.Remove(1);
            Assert.Single(stages);
            Assert.Equal(StageType.Insurers, stages.Item(0).Stage);
        }
    }
}
