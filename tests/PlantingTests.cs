/*
 * Works a planting through its screen. It splits the area by the row ratio and checks the seed per
 * hectare, kilograms, seed spacing and quantities for female and male rows. It then saves, clears
 * and loads the planting back, and checks that boxes which cannot be read block the save.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace Farm_Utilities.Tests
{
    public class PlantingTests : ScreenTest
    {
        [Fact]
        public void PlantingIsWorkedOutSavedClearedAndLoaded()
        {
            ucPlanting planting = Show(new ucPlanting());
            Find<TextBox>(planting, "txtGrower").Text = "Smith";
            Find<TextBox>(planting, "txtR1").Text = "4";
            Find<TextBox>(planting, "txtR2").Text = "1";
            Type(planting, "txtArea", "20");
            // A 4:1 ratio splits 20 hectares into 16 female and 4 male.
            Assert.Equal(new[] { "16", "4" }, new[] { Text(planting, "lblFemaleHa"), Text(planting, "lblMaleHa") });

            Find<TextBox>(planting, "txtFemaleRequiredPlantsPerHa").Text = "72000";
            Find<TextBox>(planting, "txtFemaleAnticipatedEmergence").Text = "90";
            Find<TextBox>(planting, "txtFemaleGerm").Text = "80";
            Find<TextBox>(planting, "txtFemaleSeedsPerKg").Text = "4000";
            Find<TextBox>(planting, "txtFemaleRowSpace").Text = "100";
            Find<TextBox>(planting, "txtMaleRequiredPlantsPerHa").Text = "30000";
            Find<TextBox>(planting, "txtMaleAnticipatedEmergence").Text = "100";
            Find<TextBox>(planting, "txtMaleGerm").Text = "100";
            Find<TextBox>(planting, "txtMaleSeedsPerKg").Text = "3000";
            Find<TextBox>(planting, "txtMaleRowSpace").Text = "50";
            Tab(planting, "Summary");
            // 72000 plants ÷ 0.9 emergence ÷ 0.8 germination is 100000 seeds a hectare, and ÷ 4000
            // a kg is 25 kg. Rows 100 cm apart give 10000 m of row a hectare, so 10 seeds a metre,
            // one every 10 cm. 25 kg × 16 ha is 400 kg.
            Assert.Equal(new[] { "100000", "25", "10", "10", "400" },
                new[] { Text(planting, "lblFemalePlantSeedPerHa"), Text(planting, "lblFemalePlantKgPerHa"), Text(planting, "lblFemalePlantRateSeedsPerM"), Text(planting, "lblFemalePlantRateCmPerSeed"), Text(planting, "lblFemaleQtyRequiredKg") });
            // Male rows 50 cm apart give 20000 m of row a hectare, so 30000 seeds is 1.5 a metre,
            // one every 66.7 cm; 10 kg × 4 ha is 40 kg.
            Assert.Equal(new[] { "30000", "10", "1.5", "66.7", "40" },
                new[] { Text(planting, "lblMalePlantSeedPerHa"), Text(planting, "lblMalePlantKgPerHa"), Text(planting, "lblMalePlantRateSeedsPerM"), Text(planting, "lblMalePlantRateCmPerSeed"), Text(planting, "lblMaleQtyRequiredKg") });

            Tab(planting, "Manage");
            Click(planting, "cbSave");
            Assert.EndsWith("| Smith", Assert.Single(Listed(planting)));
            // Load with nothing selected leaves the boxes as they are.
            ListMenu(planting, -1, "Load");
            Assert.Equal("Smith", Text(planting, "txtGrower"));

            Tab(planting, "Details");
            Click(planting, "cbClear");
            // Clear sets the boxes and the derived hectares to "0", the grower included.
            Assert.Equal(new[] { "0", "0", "0" }, new[] { Text(planting, "txtGrower"), Text(planting, "txtArea"), Text(planting, "lblFemaleHa") });

            ListMenu(planting, 0, "Load");
            Assert.Equal(new[] { "Smith", "Smith", "4", "1", "20", "16", "4000" },
                new[] { Text(planting, "lblGrower"), Text(planting, "txtGrower"), Text(planting, "txtR1"), Text(planting, "txtR2"), Text(planting, "txtArea"), Text(planting, "lblFemaleHa"), Text(planting, "txtFemaleSeedsPerKg") });
        }

        [Fact]
        public void BoxesThatCannotBeReadGiveNoHectaresAndSaveNothing()
        {
            ucPlanting planting = Show(new ucPlanting());
            Find<TextBox>(planting, "txtR1").Text = "4";
            Type(planting, "txtArea", "20");
            Type(planting, "txtR2", "");
            // A blank ratio box gives no split, so both hectare figures fall back to 0.
            Assert.Equal(new[] { "0", "0" }, new[] { Text(planting, "lblFemaleHa"), Text(planting, "lblMaleHa") });

            Find<TextBox>(planting, "txtGrower").Text = "Smith";
            // 3000000000 is past the 2147483647 an int holds; with it in a box, the save shows a
            // message and adds nothing.
            Find<TextBox>(planting, "txtMaleSplit1Day").Text = "3000000000";
            Tab(planting, "Manage");
            Assert.Equal("Farm Utilities", MessageOf(() => Click(planting, "cbSave")));
            Assert.Empty(Records.plantings);
        }
    }
}
