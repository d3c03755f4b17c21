/*
 * Drives the calibration screens through the ScreenTest helpers. It works out a CDA rate and the
 * area a tank covers, then saves and reloads that calibration. It also checks that a blank box
 * blocks the save, that each screen lists only its own calibration type, and what the key filters
 * on the number boxes let through.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace Farm_Utilities.Tests
{
    public class CalibrationTests : ScreenTest
    {
        [Fact]
        public void CdaCalibrationIsWorkedOutSavedAndLoaded()
        {
            ucCalibrateCDA cda = Show(new ucCalibrateCDA());
            Find<TextBox>(cda, "txtOutput").Text = "0.5";
            Find<TextBox>(cda, "txtOutlets").Text = "8";
            // 0.5 from each of 8 outlets gives a total of 4.
            Assert.Equal("4", Text(cda, "txtTot"));
            Type(cda, "txtKmHr", "10");
            // 100 m at 10 km/h takes 0.01 hour, which is 36 seconds; the reverse, 72 seconds per
            // 100 m, gives 5 km/h.
            Assert.Equal("36", Text(cda, "txtSec100m"));
            Type(cda, "txtSec100m", "72");
            Assert.Equal("5", Text(cda, "txtKmHr"));
            Type(cda, "txtSwath", "2");

            Tab(cda, "Summary");
            // 5 km/h is about 83.3 m a minute, so a 2 m swath covers about 166.7 m² a minute; 4
            // spread over that is 0.024 per m², which is 240 per hectare.
            Assert.Equal("240", Text(cda, "lblCalQuantity"));
            Type(cda, "txtVolume", "480");
            // 480 at 240 per hectare covers 2 hectares.
            Assert.Equal("2", Text(cda, "lblAreaCovered"));

            Tab(cda, "Manage");
            Find<TextBox>(cda, "txtName").Text = "Boom A";
            Click(cda, "cbSave");
            Assert.EndsWith("| Boom A", Assert.Single(Listed(cda)));

            // Changed after saving, so the load below has to put the saved swath of 2 back.
            Find<TextBox>(cda, "txtSwath").Text = "9";
            ListMenu(cda, 0, "Load");
            Assert.Equal(new[] { "Boom A", "0.5", "8", "4", "5", "72", "2" },
                new[] { Text(cda, "lblCalName"), Text(cda, "txtOutput"), Text(cda, "txtOutlets"), Text(cda, "txtTot"), Text(cda, "txtKmHr"), Text(cda, "txtSec100m"), Text(cda, "txtSwath") });
        }

        [Fact]
        public void ABlankBoxGivesNoRateAndSavesNothing()
        {
            ucCalibrateCDA cda = Show(new ucCalibrateCDA());
            Find<TextBox>(cda, "txtSwath").Text = "";
            Tab(cda, "Summary");
            Assert.Equal("0", Text(cda, "lblCalQuantity"));

            Tab(cda, "Manage");
            Find<TextBox>(cda, "txtName").Text = "Boom A";
            // With the swath blank, the save shows a message and adds nothing. Load and delete
            // with no line selected (-1) leave the screen unchanged.
            Assert.Equal("Farm Utilities", MessageOf(() => Click(cda, "cbSave")));
            Assert.Empty(Records.calibrations);
            ListMenu(cda, -1, "Load");
            ListMenu(cda, -1, "Delete");
            Assert.Equal("", Text(cda, "txtSwath"));
        }

        [Fact]
        public void AreaCalibrationIsListedOnTheAreaScreenAlone()
        {
            ucCalibrateArea area = Show(new ucCalibrateArea());
            Assert.Equal("AREA CAL - ", Text(area, "lblHead"));
            Tab(area, "Manage");
            Find<TextBox>(area, "txtName").Text = "Paddock 3";
            Click(area, "cbSave");
            Assert.EndsWith("| Paddock 3", Assert.Single(Listed(area)));

            ucCalibrateCDA cda = Show(new ucCalibrateCDA());
            Tab(cda, "Manage");
            Assert.Empty(Listed(cda));
            ucCalibrateCanopy canopy = Show(new ucCalibrateCanopy());
            Assert.Equal("CANOPY CAL - ", Text(canopy, "lblHead"));
            Tab(canopy, "Manage");
            Assert.Empty(Listed(canopy));
        }

        [Fact]
        public void ListLinesCountOnlyTheScreensOwnType()
        {
            // The two Area calibrations sit at positions 1 and 3 of Records, between calibrations
            // of other types.
            Records.calibrations.Add(new Calibration { CalType = (int)Calibrations.CalType.CDA, Name = "cda", Swath = 1 });
            Records.calibrations.Add(new Calibration { CalType = (int)Calibrations.CalType.Area, Name = "first", Swath = 2 });
            Records.calibrations.Add(new Calibration { CalType = (int)Calibrations.CalType.Canopy, Name = "canopy", Swath = 3 });
            Records.calibrations.Add(new Calibration { CalType = (int)Calibrations.CalType.Area, Name = "second", Swath = 4 });
            ucCalibrateArea area = Show(new ucCalibrateArea());
            Tab(area, "Manage");
            Assert.Equal(2, Listed(area).Count);

            // Position 1 on the Area screen is the second Area calibration, not Records entry 1.
            ListMenu(area, 1, "Load");
            Assert.Equal(new[] { "second", "4" }, new[] { Text(area, "lblCalName"), Text(area, "txtSwath") });

            // Index 1 of the Area type is Records entry 3, "second", so the other three keep their
            // order.
            Calibrations.RemoveCalibration(1, Calibrations.CalType.Area);
            Assert.Equal(new[] { "cda", "first", "canopy" }, new[] { Records.calibrations[0].Name, Records.calibrations[1].Name, Records.calibrations[2].Name });
        }

        [Fact]
        public void KeyFiltersDropWhatTheBoxesCannotRead()
        {
            ucCalibrateCDA cda = Show(new ucCalibrateCDA());
            // txtOutlets takes whole numbers only, so '.' is dropped, while backspace, a control
            // key, passes.
            Assert.Equal(new[] { false, false, true, true }, new[] { Dropped(cda, "txtOutlets", '7'), Dropped(cda, "txtOutlets", '\b'), Dropped(cda, "txtOutlets", '.'), Dropped(cda, "txtOutlets", 'x') });
            // The '.' passing here and on txtKmHr assumes the current culture's decimal separator
            // is '.'.
            Assert.Equal(new[] { false, false, true }, new[] { Dropped(cda, "txtOutput", '7'), Dropped(cda, "txtOutput", '.'), Dropped(cda, "txtOutput", 'x') });
            Assert.Equal(new[] { false, true, true }, new[] { Dropped(cda, "txtKmHr", '.'), Dropped(cda, "txtKmHr", 'x'), Dropped(cda, "txtVolume", 'x') });
            ucPlanting planting = Show(new ucPlanting());
            Assert.Equal(new[] { true, true }, new[] { Dropped(planting, "txtMaleSplit2Day", 'x'), Dropped(planting, "txtFemaleSplitPerc", 'x') });
        }
    }
}
