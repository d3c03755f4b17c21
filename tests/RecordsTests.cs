/*
 * Fills each kind of record, saves them with XML.Save, empties them and loads them back with
 * XML.Load. It checks that calibration fields, a sample of planting fields, an irrigation's rows
 * and times, and the Irrigation Watch options come back unchanged.
 */
using System;
using Xunit;

namespace Farm_Utilities.Tests
{
    public class RecordsTests : ScreenTest
    {
        [Fact]
        public void SavedRecordsLoadBackIntoEmptyRecords()
        {
            Records.calibrations.Add(new Calibration { CalType = 2, Date = new DateTime(2026, 3, 1), Name = "Boom", Outlets = 8, Output = 0.5, SpeedKmPerHr = 5, SpeedSecPer100 = 72, Swath = 1.5 });
            Records.plantings.Add(new Planting { Grower = "Smith", AreaRatio = "4:1", AreaTotal = 20.5, FemaleSeedPerKg = 4000, MaleSplit3Day = 5, MaleSplit3Perc = 25 });
            Irrigation block = new Irrigation { Name = "Blk7", Date = new DateTime(2026, 3, 2) };
            block.Rows.AddIrriRows(3);
            // Row 0 is left at the status AddIrriRows gives it, which loads back as -1.
            block.Rows[1].Status = 0;
            block.Rows[2].Status = 2;
            block.Rows[2].FinishTime = new DateTime(2026, 3, 2, 9, 30, 15);
            Records.irrigations.Add(block);
            Records.irrigations.AutoScroll = false;
            // Both options differ from their defaults, true and 1, so the asserts below show they
            // were read back and not reset.
            Records.irrigations.RowScrollIncrement = 3;

            XML.Save(null);
            EmptyRecords();
            XML.Load();

            Calibration c = Records.calibrations[0];
            Assert.Equal(new object[] { 2, new DateTime(2026, 3, 1), "Boom", 8, 0.5, 5.0, 72.0, 1.5 },
                new object[] { c.CalType, c.Date, c.Name, c.Outlets, c.Output, c.SpeedKmPerHr, c.SpeedSecPer100, c.Swath });
            Planting p = Records.plantings[0];
            // 4000L because FemaleSeedPerKg compares as a long here. Boxed values are equal only
            // when their types match, as with 5.0 and 72.0 above.
            Assert.Equal(new object[] { "Smith", "4:1", 20.5, 4000L, 5, 25.0 },
                new object[] { p.Grower, p.AreaRatio, p.AreaTotal, p.FemaleSeedPerKg, p.MaleSplit3Day, p.MaleSplit3Perc });
            Irrigation i = Records.irrigations[0];
            Assert.Equal("Blk7", i.Name);
            Assert.Equal(new DateTime(2026, 3, 2), i.Date);
            Assert.Equal(new[] { 1, 2, 3 }, new[] { i.Rows[0].RowNumber, i.Rows[1].RowNumber, i.Rows[2].RowNumber });
            Assert.Equal(new[] { -1, 0, 2 }, new[] { i.Rows[0].Status, i.Rows[1].Status, i.Rows[2].Status });
            Assert.Equal(new DateTime(2026, 3, 2, 9, 30, 15), i.Rows[2].FinishTime);
            Assert.False(Records.irrigations.AutoScroll);
            Assert.Equal(3, Records.irrigations.RowScrollIncrement);
        }
    }
}
