/*
 * Exercises the irrigation watch screen. It creates a block of rows, starts and finishes rows, and
 * checks the finished count and average time this gives. It then saves and reloads a block with
 * its finish times, checks that nothing is saved before a block exists, and moves through the rows
 * shown.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace Farm_Utilities.Tests
{
    public class IrrigationTests : ScreenTest
    {
        /// <summary>
        /// Names and sizes a block on the Manage tab, creates it, and returns to Details, where the
        /// rows are shown.
        /// </summary>
        private static void Create(ucIrriWatch watch, string block, int rows)
        {
            Tab(watch, "Manage");
            Find<TextBox>(watch, "txtBlockName").Text = block;
            Find<TextBox>(watch, "txtNumerOfRows").Text = rows.ToString();
            Click(watch, "cbCreate");
            Tab(watch, "Details");
        }

        /// <summary>
        /// A position among the rows shown in the paddock panel, not a row number; which row sits
        /// there depends on scrolling and direction.
        /// </summary>
        private static IrriRow Row(ucIrriWatch watch, int shown)
        {
            return (IrriRow)Find<Panel>(watch, "pnlPaddock").Controls[shown];
        }

        [Fact]
        public void FinishedRowsAreCountedAndKeepTheirFinishTimesThroughSaveAndLoad()
        {
            ucIrriWatch watch = Show(new ucIrriWatch());
            Create(watch, "Blk7", 6);
            IrriRow started = Row(watch, 1), first = Row(watch, 2), second = Row(watch, 3);
            Raise(Find<Panel>(started, "pnlIrriRowStart"), "OnClick", EventArgs.Empty);
            Raise(Find<Panel>(first, "pnlIrriRowEnd"), "OnClick", EventArgs.Empty);
            Raise(Find<Panel>(second, "pnlIrriRowEnd"), "OnClick", EventArgs.Empty);
            // Status 0 marks a started row and 2 a finished one.
            Assert.Equal(new[] { 0, 2, 2 }, new[] { started.Status, first.Status, second.Status });
            // As if the rows had run earlier in the day, for an hour and for two.
            first.StartTime = second.StartTime = new DateTime(2026, 3, 2, 6, 0, 0);
            first.FinishTime = new DateTime(2026, 3, 2, 7, 0, 0);
            second.FinishTime = new DateTime(2026, 3, 2, 8, 0, 0);
            Tab(watch, "Stats");
            // Two of the six rows are finished, and their one and two hours average an hour and a
            // half.
            Assert.Equal(new[] { "2 of 6", "1 Hour 30 Mins " }, new[] { Text(watch, "lblRowsFinished"), Text(watch, "lblAverageTime") });

            Tab(watch, "Manage");
            Click(watch, "cbSave");
            // Emptied before loading, so the asserts below can pass only on what XML.Load reads
            // back.
            EmptyRecords();
            XML.Load();
            ucIrriWatch again = Show(new ucIrriWatch());
            Tab(again, "Manage");
            ListMenu(again, 0, "Load");
            Assert.Equal("Blk7", Text(again, "lblGrower"));
            Tab(again, "Stats");
            Assert.Equal(new[] { "2 of 6", "1 Hour 30 Mins " }, new[] { Text(again, "lblRowsFinished"), Text(again, "lblAverageTime") });
            // Before any scrolling, shown position 3 is Rows[3], so this is the second finished
            // row's time.
            Assert.Equal(new DateTime(2026, 3, 2, 8, 0, 0), Records.irrigations[0].Rows[3].FinishTime);
        }

        [Fact]
        public void NothingIsSavedBeforeABlockIsCreatedAndNothingLoadedWithNoLineSelected()
        {
            ucIrriWatch watch = Show(new ucIrriWatch());
            Tab(watch, "Manage");
            Find<TextBox>(watch, "txtBlockName").Text = "Blk7";
            Assert.Equal("Farm Utilities", MessageOf(() => Click(watch, "cbSave")));
            Assert.Empty(Records.irrigations);
            ListMenu(watch, -1, "Load");
            Assert.Empty(Find<Panel>(watch, "pnlPaddock").Controls);
        }

        [Fact]
        public void DownUpAndReverseChangeTheRowsShown()
        {
            // Down and Up move the first shown row by this many rows.
            Records.irrigations.RowScrollIncrement = 2;
            ucIrriWatch watch = Show(new ucIrriWatch());
            Create(watch, "Blk7", 10);
            Assert.Equal(1, Row(watch, 0).RowNumber);
            Click(watch, "cbDown");
            Assert.Equal(3, Row(watch, 0).RowNumber);
            Click(watch, "cbUp");
            Assert.Equal(1, Row(watch, 0).RowNumber);
            Click(watch, "cbReverse");
            Assert.Equal(10, Row(watch, 0).RowNumber);
            Click(watch, "cbDown");
            // A new block starts again from row 1, even after a reverse and a scroll.
            Create(watch, "Blk8", 3);
            Assert.Equal(1, Row(watch, 0).RowNumber);
        }
    }
}
