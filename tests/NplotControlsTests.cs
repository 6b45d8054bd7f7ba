/*
 * Renders NplotControls' road chart onto an off-screen PlotSurface2D and checks pixels: gray runs
 * across one row mark lane borders, and red pixels mark targets. The constructor fixes the axes to
 * -10..10 by 0..100, switches off the radar, trigger-line, angle and image drawing, and sets red
 * targets. Because the ParamsRead setters write Norvito.config, Dispose writes back the file bytes
 * saved before the test and reloads the settings. The target list is static in NplotControls, so
 * it is cleared on both entry and exit.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using CALNEMEX.Model;
using CALNEMEX.Nplot;
using CALNEMEX.Tools;
using NPlot.Windows;
using Xunit;
using static CALNEMEX.Model.EnumClass;

namespace Tests
{
    /// <summary>NplotControls: lanes, targets and lane counts turned into what the road plot draws.</summary>
    public class NplotControlsTests : IDisposable
    {
        static readonly string ConfigFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "Norvito.config");
        static readonly Color LaneGray = Color.FromArgb(153, 153, 153);
        /// <summary>
        /// A field initializer runs before the constructor body, so this copy is taken before the
        /// setters below change the file. xUnit builds a new instance for each test, so each test
        /// saves and restores its own copy.
        /// </summary>
        readonly byte[] savedConfig = File.ReadAllBytes(ConfigFile);
        readonly PlotSurface2D plot = new PlotSurface2D { Size = new Size(400, 300) };

        // ParamsRead setters write Norvito.config: the file and the loaded settings are restored after each test.
        public NplotControlsTests()
        {
            // With these bounds, lane borders at -4, 0 and 4 fall well inside the 400-pixel-wide
            // plot.
            ParamsRead.XMin = -10; ParamsRead.XMax = 10; ParamsRead.YMin = 0; ParamsRead.YMax = 100;
            ParamsRead.B_DrawRadarFlag = false; ParamsRead.B_DrawTriggleLine = false; ParamsRead.B_DrawAngleH = false;
            ParamsRead.B_Image = false;
            ParamsRead.TargetColor = Color.Red.ToArgb(); ParamsRead.TargetTextColor = Color.Black.ToArgb();
            ParamsRead.TarWidth = 6; ParamsRead.TarLength = 6;
            NplotControls.ClearObjectPoint();
        }

        public void Dispose()
        {
            NplotControls.ClearObjectPoint();
            plot.Dispose();
            File.WriteAllBytes(ConfigFile, savedConfig);
            ConfigXML.Load();
            ParamsRead.Init();
        }

        /// <summary>
        /// The right edge and the middle are derived from the left edge and the width; for example,
        /// Lane(1, -4, 4) gives a right edge of 0 and a middle of -2.
        /// </summary>
        static LaneInfo Lane(int no, double left, double width) =>
            new LaneInfo { LaneNo = no, LaneWidth = width, LaneXLeft = left, LaneXRight = left + width, LaneXMiddle = left + width / 2, LaneDirection = Direction.Both };

        /// <summary>
        /// Draws the plot at its own 400×300 size into a new bitmap.
        /// </summary>
        Bitmap Render()
        {
            var b = new Bitmap(plot.Width, plot.Height);
            plot.DrawToBitmap(b, new Rectangle(Point.Empty, b.Size));
            return b;
        }

        // Centres of the runs of lane-gray pixels along a row three quarters down, below the lane numbers.
        static List<double> LaneLines(Bitmap b)
        {
            // For a 300-pixel-high plot, this is row 225.
            int y = b.Height * 3 / 4;
            var centres = new List<double>();
            for (int x = 0; x < b.Width; x++)
            {
                // Adjacent gray pixels are merged into one run, and its centre is the mean of the
                // first and last x; a run from 120 to 122 gives 121.
                if (b.GetPixel(x, y).ToArgb() != LaneGray.ToArgb()) continue;
                int start = x;
                while (x + 1 < b.Width && b.GetPixel(x + 1, y).ToArgb() == LaneGray.ToArgb()) x++;
                centres.Add((start + x) / 2.0);
            }
            return centres;
        }

        /// <summary>
        /// Exact ARGB match over every pixel, so anti-aliased edges in other shades are not
        /// counted.
        /// </summary>
        static List<Point> Pixels(Bitmap b, Color c) =>
            (from x in Enumerable.Range(0, b.Width) from y in Enumerable.Range(0, b.Height) where b.GetPixel(x, y).ToArgb() == c.ToArgb() select new Point(x, y)).ToList();

        [Fact]
        public void LanesAndLiveTargets_AreDrawnWhereTheyAre()
        {
            // The two lanes share the border at 0, so three gray lines are expected: -4, 0 and 4.
            NplotControls.InitNplot(plot, new List<LaneInfo> { Lane(1, -4, 4), Lane(2, 0, 4) });
            var empty = Render();
            var lines = LaneLines(empty);
            Assert.Equal(3, lines.Count);                    // both left borders and the last lane's right border
            Assert.Empty(Pixels(empty, Color.Red));

            // Targets come after the chart was built, through the lists it was handed, as each radar frame does.
            NplotControls.AddRangObjectPoint(new List<TargetInfo> { new TargetInfo { TargetID = 7, Distance_Lat = 2, Distance_Long = 60 } });
            var red = Pixels(Render(), Color.Red);
            Assert.NotEmpty(red);
            double x = red.Average(p => p.X);
            Assert.InRange(x, lines[1], lines[2]);         // inside lane 2

            // After clearing, no red remains, so the chart drew the targets from the shared list
            // and not from a copy it kept.
            NplotControls.ClearObjectPoint();
            Assert.Empty(Pixels(Render(), Color.Red));
        }

        [Fact]
        public void LaneWithoutWidth_IsNotDrawn()
        {
            NplotControls.InitNplot(plot, new List<LaneInfo> { Lane(1, -8, 4), Lane(2, -4, 0), Lane(3, 0, 4) });
            Assert.Equal(3, LaneLines(Render()).Count);     // -8, 0 and 4; nothing at -4
        }

        [Fact]
        public void LaneCounts_ShowTheLatestTotalsWithoutRebuildingTheChart()
        {
            // The counts are reset before the chart is built with the counts option (true) on.
            NplotControls.CountClear();
            NplotControls.InitNplot(plot, new List<LaneInfo> { Lane(1, -4, 4) }, true);
            var before = Render();
            // A total for lane 1 is pushed after the chart exists. At least one pixel must change,
            // and the test does not call InitNplot again.
            NplotControls.Changetotal(new ConcurrentDictionary<int, int>(new Dictionary<int, int> { { 1, 4711 } }));
            var after = Render();
            // Pixel index i maps to x = i % width and y = i / width.
            Assert.Contains(Enumerable.Range(0, before.Width * before.Height), i => before.GetPixel(i % before.Width, i / before.Width) != after.GetPixel(i % before.Width, i / before.Width));
        }
    }
}
