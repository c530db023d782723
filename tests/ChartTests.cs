/*
 * Checks the chart settings on MainForm: the values the but_Chart button refuses, what it saves,
 * and how it sets the plot axes. It also checks that a target put into TargetInfo is drawn where
 * its world point lands. Ui.Keep covers the five chart config keys around each test, and RedNear
 * reads the rendered pixels to find the target.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NanoradarLib;
using NPlot.Windows;
using Xunit;

namespace TaltaVel.Tests
{
    public class ChartTests
    {
        /// <summary>
        /// Config keys in the order Fill takes its text boxes, so the saved values can be compared
        /// with the typed texts directly.
        /// </summary>
        private static readonly string[] ChartKeys = { "AreaX", "AreaY", "AreaPoint", "AzimuthAngle", "ClearPoint" };

        private static void Fill(MainForm form, string x, string y, string points, string angle, string clear)
        {
            Ui.Get<TextBox>(form, "txt_X").Text = x;
            Ui.Get<TextBox>(form, "txt_Y").Text = y;
            Ui.Get<TextBox>(form, "txt_PointNum").Text = points;
            Ui.Get<TextBox>(form, "txt_Angle").Text = angle;
            Ui.Get<TextBox>(form, "txt_Clear").Text = clear;
        }

        [Fact]
        public void Chart_parameters_refuse_bad_values_and_apply_good_ones()
        {
            using (Ui.Keep(ChartKeys))
            using (MainForm form = new MainForm())
            {
                form.Show();
                // Each bad case changes one thing from a set that later passes: empty X gives
                // Error7, point counts 30 and "1x0" give Error25, and clear 100 with 100 points
                // gives Error19.
                Fill(form, "", "40", "100", "20", "30");
                Assert.Equal(Ui.Text("ErrorInfo", "Error7"), Ui.Message(() => Ui.Click(form, "but_Chart")));
                Fill(form, "12", "40", "30", "20", "10");
                Assert.Equal(Ui.Text("ErrorInfo", "Error25"), Ui.Message(() => Ui.Click(form, "but_Chart")));
                Fill(form, "12", "40", "1x0", "20", "10");
                Assert.Equal(Ui.Text("ErrorInfo", "Error25"), Ui.Message(() => Ui.Click(form, "but_Chart")));
                Fill(form, "12", "40", "100", "20", "100");
                Assert.Equal(Ui.Text("ErrorInfo", "Error19"), Ui.Message(() => Ui.Click(form, "but_Chart")));

                Fill(form, "12", "40", "120", "20", "30");
                Assert.Empty(Ui.Messages(() => Ui.Click(form, "but_Chart")));
                // A good apply writes all five keys exactly as typed.
                Assert.Equal(new[] { "12", "40", "120", "20", "30" }, Array.ConvertAll(ChartKeys, k => ConfigXML.GetKeyString(k, "")));
                PlotSurface2D plot = Ui.Get<PlotSurface2D>(form, "myPlot");
                // X runs from -AreaX to AreaX and Y from 0 to AreaY, so 12 and 40 give -12..12 and
                // 0..40.
                Assert.Equal(new[] { -12.0, 12, 0, 40 }, new[] { plot.XAxis1.WorldMin, plot.XAxis1.WorldMax, plot.YAxis1.WorldMin, plot.YAxis1.WorldMax });
            }
        }

        [Fact]
        public void Chart_draws_a_target_where_its_world_point_maps()
        {
            using (Ui.Keep(ChartKeys))
            {
                // Written before the form is made so that the chart is built with AreaX 10 and
                // AreaY 100, the values RedNear's mapping assumes.
                ConfigXML.SetKeyValue("AreaX", "10");
                ConfigXML.SetKeyValue("AreaY", "100");
                using (MainForm form = new MainForm())
                {
                    form.Show();
                    PlotSurface2D plot = Ui.Get<PlotSurface2D>(form, "myPlot");
                    // There is no red before any target, so the later true comes from this target.
                    Assert.False(RedNear(plot, 5, 60));

                    // As a receive path does: the target goes into TargetInfo, then the chart is drawn.
                    TargetInfo.RadarTargetInfoStruct target = new TargetInfo.RadarTargetInfoStruct { ID = 7, Num = 3, XAxis = 5, YAxis = 60, RadarType = "CAR70" };
                    Ui.Get<TargetInfo>(form, "str_Tar").Set(ref target);
                    form.NplotChart(plot);
                    Assert.True(RedNear(plot, 5, 60));
                }
            }
        }

        // Renders the chart and looks for the target marker's red around the world point (x, y);
        // the light area rectangle spans the world -AreaX..AreaX by 0..AreaY and gives the mapping.
        private static bool RedNear(PlotSurface2D plot, double x, double y)
        {
            using (Bitmap bitmap = new Bitmap(plot.Width, plot.Height))
            {
                plot.DrawToBitmap(bitmap, new Rectangle(Point.Empty, plot.Size));
                int left = bitmap.Width, right = 0, top = bitmap.Height, bottom = 0;
                for (int i = 0; i < bitmap.Width; i++)
                    for (int j = 0; j < bitmap.Height; j++)
                        if (bitmap.GetPixel(i, j).ToArgb() == Color.Gainsboro.ToArgb())
                        {
                            left = Math.Min(left, i); right = Math.Max(right, i);
                            top = Math.Min(top, j); bottom = Math.Max(bottom, j);
                        }
                Assert.True(right - left > 100 && bottom - top > 100, "area rectangle not drawn");
                // The constants match AreaX 10 and AreaY 100: for (5, 60), x lands (5 + 10) / 20 =
                // 0.75 of the rectangle's width from its left and y 60% of its height up from its
                // bottom; a 13 by 13 pixel window around that point is searched.
                int px = (int)(left + (x + 10) / 20 * (right - left)), py = (int)(bottom - y / 100 * (bottom - top));
                for (int i = px - 6; i <= px + 6; i++)
                    for (int j = py - 6; j <= py + 6; j++)
                    {
                        Color c = bitmap.GetPixel(i, j);
                        // Strong red with little green or blue counts as the marker.
                        if (c.R > 200 && c.G < 60 && c.B < 60) return true;
                    }
                return false;
            }
        }
    }
}
