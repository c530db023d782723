/*
 * Saves queued radar target records to text files, keeps the serial port list current, and sends a
 * speed frame over CAN, with the first and last run from timer callbacks. It also builds the NPlot
 * chart, runs the camera preview and opens settings dialogs. NplotChart rebuilds the whole plot on
 * every call from configuration values, the saved area rectangle, the blind range and the point
 * arrays in str_Tar, and but_Chart_Click validates the chart inputs before calling it. The video
 * button keeps the camera login handles in fields, and pic_Video_DoubleClick reads those fields to
 * tell whether a preview is open before it opens a larger window. Language and colour handlers
 * reapply captions and colours to the whole form.
 */
namespace TaltaVel
{
    using System;
    using System.IO;
    using System.IO.Ports;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using NPlot;
    using NPlot.Windows;
    using System.Timers;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Text;
    using System.Drawing.Drawing2D;
    using System.Runtime;
    using System.Runtime.CompilerServices;
    using System.Net.Sockets;
    using NanoradarLib;

    public partial class MainForm : Form
    {
        /// <summary>
        /// 定时存储目标数据
        /// </summary>
        private void StoFunction(object sender, ElapsedEventArgs e)
        {
            // Every failure ends the tick silently, such as a FileSize value that is not an
            // integer, a path that cannot be opened or a write error, and the queue keeps the
            // records that were not yet removed.
            try
            {
                // Runs on every tick, whether or not anything is written afterwards.
                PubClass.ClearMemory();
                // The FileSize setting, default "16", is both the number of records in each file
                // and the minimum queue length needed before a file is written. A negative value
                // makes GetRange throw, so nothing is written.
                int recordsPerFile = int.Parse(ConfigXML.GetKeyString("FileSize", "16"));
                // Files are written only while the TarteData setting is "Checked" and a full batch
                // is queued. With FileSize 16 and 40 records queued, one tick writes 16 and leaves
                // 24, the next tick writes 16 more, and the last 8 wait until the queue reaches 16
                // again.
                if (UserInfo.GetInstance().TarteData.Equals("Checked") && (this.str_Llist.Count >= recordsPerFile))
                {
                    // The name is the local time down to the second. Because the writer opens in
                    // append mode, two batches saved within the same second go into the same file
                    // instead of replacing it.
                    string filePath = ConfigXML.GetKeyString("FileRoute", "C:\\SYRAVAN_Data\\") + @"\" + DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss") + ".txt";
                    // Copy the oldest recordsPerFile records and drop them from the queue once they
                    // are written, so records arriving later stay queued for the next tick. If the
                    // write below fails, the batch stays queued for the next tick.
                    List<TargetInfo.RadarTargetInfoStruct> batch = this.str_Llist.GetRange(0, recordsPerFile);
                    // UTF-8 is used so the degree sign in the angle field is written as it appears
                    // in the format strings.
                    using (StreamWriter writer = new StreamWriter(filePath, true, Encoding.UTF8))
                    {
                        foreach (TargetInfo.RadarTargetInfoStruct info in batch)
                        {
                            // The line layout depends on the connection mode. UDP and TCP lines
                            // add the radar address, CAN lines add RCS, and COM lines add neither.
                            // A mode not listed here writes nothing for that record, but the
                            // record is still removed from the queue.
                            switch (this.str_MyType)
                            {
                                case PubClass.ModeType.UDP:
                                case PubClass.ModeType.TCP:
                                    // Each numeric field uses the "f2" format, so an X of 3.14159
                                    // is written as "3.14". Each line ends with CR LF.
                                    writer.Write(string.Format("Time:{0};Type:{1};IP:{2};X:{3};Y:{4};V:{5} m/s;A:{6} °;R:{7} m;", info.SaveTime, info.RadarType, info.RadarAdd, info.XAxis.ToString("f2"), info.YAxis.ToString("f2"), info.Velocity.ToString("f2"), info.Angle.ToString("f2"), info.Range.ToString("f2")) + "\r\n");
                                    break;

                                case PubClass.ModeType.CAN:
                                    writer.Write(string.Format("Time:{0};Type:{1};RCS:{2};X:{3};Y:{4};V:{5} m/s;A:{6} °;R:{7} m;", info.SaveTime, info.RadarType, info.RCS, info.XAxis.ToString("f2"), info.YAxis.ToString("f2"), info.Velocity.ToString("f2"), info.Angle.ToString("f2"), info.Range.ToString("f2")) + "\r\n");
                                    break;

                                case PubClass.ModeType.COM:
                                    writer.Write(string.Format("Time:{0};Type:{1};X:{2};Y:{3};V:{4} m/s;A:{5} °;R:{6} m;", info.SaveTime, info.RadarType, info.XAxis.ToString("f2"), info.YAxis.ToString("f2"), info.Velocity.ToString("f2"), info.Angle.ToString("f2"), info.Range.ToString("f2")) + "\r\n");
                                    break;
                            }
                        }
                        writer.Flush();
                        writer.Close();
                    }
                    this.str_Llist.RemoveRange(0, recordsPerFile);
                    // GetRange returns a separate list, so clearing batch does not touch
                    // str_Llist.
                    batch.Clear();
                }
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// 串口识别
        /// </summary>
        private void SerialRecogn()
        {
           
        }
        /// <summary>
        /// 鼠标单击：刷新串口下拉列表
        /// </summary>
        private void cb_SerialNum_DropDown(object sender, EventArgs e)
        {
            // Reuses the timer callback, which ignores its arguments, so the list refreshes when
            // the drop-down opens.
            SerFunction(null, null);
        }


        /// <summary>
        /// 串口识别：刷新串口下拉列表
        /// </summary>
        /// <param name="source"></param>
        /// <param name="e"></param>
        private void SerFunction(object source, ElapsedEventArgs e)
        {
            // Exceptions are swallowed, including those from Invoke when the form's window handle
            // no longer exists.
            try
            {
                // The combo box is changed through Invoke because System.Timers.Timer raises
                // Elapsed on a pool thread unless a SynchronizingObject is set. Invoke waits until
                // the UI thread has run the update.
                this.Invoke(new Action(() =>
                {
                    string[] Ports = SerialPort.GetPortNames();
                    // There are three cases: with no ports the list is emptied, with fewer ports
                    // than listed items it is rebuilt, and otherwise only unseen names are added.
                    if (Ports.Length == 0)
                    {
                        cb_SerialNum.Items.Clear();
                    }
                    else if (Ports.Length < cb_SerialNum.Items.Count)
                    {
                        // Example: items COM1, COM3, COM4 and ports COM1, COM4 rebuild the list as
                        // COM1, COM4. The saved port str_Serial is then reselected if it is
                        // present, and the first entry is selected if not.
                        cb_SerialNum.Items.Clear();
                        cb_SerialNum.Items.AddRange(Ports);
                        if (cb_SerialNum.Items.Contains(str_Serial))
                            cb_SerialNum.SelectedIndex = cb_SerialNum.Items.IndexOf(str_Serial);
                        else
                            cb_SerialNum.SelectedIndex = 0;
                    }
                    else
                    {
                        // This branch adds names but removes none. If a port is replaced by
                        // another while the count stays the same, the old name stays listed until
                        // the port count drops below the item count.
                        for (int i = 0; i < Ports.Length; i++)
                        {
                            if (!cb_SerialNum.Items.Contains(Ports[i]))
                            {
                                cb_SerialNum.Items.Add(Ports[i]);
                                // Reselects the saved port once it is listed, so it becomes
                                // selected again after being plugged back in.
                                if (cb_SerialNum.Items.Contains(str_Serial))
                                {
                                    cb_SerialNum.SelectedIndex = cb_SerialNum.Items.IndexOf(str_Serial);
                                }
                                // When the newly added name is Ports[0], the selection moves to
                                // the first item, replacing any reselection made just above in the
                                // same pass.
                                if (i == 0)
                                {
                                    cb_SerialNum.SelectedIndex = 0;
                                }
                            }
                        }
                    }
                }));

            }
            catch (System.Exception)
            {
            }

        }

        /// <summary>
        /// 设置传输定时器
        /// </summary>
        private void SedTransmiss()
        {
            // Each call attaches SpFunction once more, so calling this method twice sends two
            // frames per tick. It sets neither the interval nor Enabled.
            this.str_Transmission.Elapsed += new ElapsedEventHandler(SpFunction);//到达时间的时候执行事件；
            // AutoReset true makes Elapsed fire on every interval until the timer is stopped.
            str_Transmission.AutoReset = true;//设置是执行一次（false）还是一直执行(true)；
        }

        /// <summary>
        /// 发送：发送给雷达外推车速
        /// </summary>
        /// <param name="source"></param>
        /// <param name="e"></param>
        public void SpFunction(object source, ElapsedEventArgs e)
        {
            try
            {
                // A frame is sent only while the combo box text is exactly "Y".
                if (cb_Speed.Text.Equals("Y"))
                {
                    // The speed is written as one hex byte. Above 255 an odd number of hex digits
                    // makes HexToByte throw, and an even number sends only data[0], the high byte.
                    // A throw, like a value that does not parse, is swallowed, so nothing is sent.
                    byte[] data = PubClass.HexToByte(Convert.ToString(int.Parse(txt_Speed.Text.Trim()), 16).PadLeft(2, '0'));
                    // The eight-byte frame carries the speed byte at positions 0 and 3 and 0x01 at
                    // position 4, with the rest zero, and is sent with identifier 1760. Example: a
                    // speed of 60 becomes "3c", so the frame is 3C 00 00 3C 01 00 00 00.
                    Can_Functionl.SendInstruction(new byte[] { data[0], 0x00, 0x00, data[0], 0x01, 0x00, 0x00, 0x00 }, 1760u);
                }
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// 加载语言
        /// </summary>
        private void LoadLanguage()
        {
            //菜单栏
            this.Text = MultiLanguage.LanguageText("CurrencyInfo", "System_Name");
            // Each caption is looked up by section and key in the current language, so calling
            // this again after SetDefaultLanguage relabels the form in place.
            label3.Text = MultiLanguage.LanguageText("CurrencyInfo", "System_Name");

            ts_Main.Text = MultiLanguage.LanguageText("MainForm", "ts_Main");

            //基本参数栏
            A1.Text = MultiLanguage.LanguageText("MainForm", "A1");
            A2.Text = MultiLanguage.LanguageText("MainForm", "A2");
            A3.Text = MultiLanguage.LanguageText("MainForm", "A3");
            A4.Text = MultiLanguage.LanguageText("MainForm", "A4");

            //视频预览栏
            label1.Text = MultiLanguage.LanguageText("MainForm", "label1");
            but_Video.Text = MultiLanguage.LanguageText("MainForm", "but_Video");

            //小菜单栏
            ts_System.Text = MultiLanguage.LanguageText("MainForm", "ts_System");
            ts_Radar.Text = MultiLanguage.LanguageText("MainForm", "ts_Radar");
            ts_Search.Text = MultiLanguage.LanguageText("MainForm", "ts_Search");
            ts_Upgrade.Text = MultiLanguage.LanguageText("MainForm", "ts_Upgrade");
            ts_Help.Text = MultiLanguage.LanguageText("MainForm", "ts_Help");

            //小菜单栏->系统菜单
            ts_System_Pass.Text = MultiLanguage.LanguageText("MainForm", "ts_System_Pass");
            ts_System_Save.Text = MultiLanguage.LanguageText("MainForm", "ts_System_Save");
            ts_System_Txt.Text = MultiLanguage.LanguageText("MainForm", "ts_System_Txt");

            //小菜单栏->雷达菜单
            ts_Radar_Car.Text = MultiLanguage.LanguageText("MainForm", "ts_Radar_Car");
            ts_Radar_Nsr.Text = MultiLanguage.LanguageText("MainForm", "ts_Radar_Nsr");
            // The lookup key is "ts_Radar_Boud", which is not the control's name, so the language
            // resource must use that exact key.
            ts_Radar_Baud.Text = MultiLanguage.LanguageText("MainForm", "ts_Radar_Boud");
            ts_AreaConfig.Text = MultiLanguage.LanguageText("MainForm", "ts_AreaConfig");
            ts_Collection.Text = MultiLanguage.LanguageText("MainForm", "ts_Collection");
            ts_Collection_Cali.Text = MultiLanguage.LanguageText("MainForm", "ts_Collection_Cali");
            ts_Collection_Or.Text = MultiLanguage.LanguageText("MainForm", "ts_Collection_Or");
            ts_Collection_Per.Text = MultiLanguage.LanguageText("MainForm", "ts_Collection_Per");

            B1.Text = MultiLanguage.LanguageText("MainForm", "B1");
            E1.Text = MultiLanguage.LanguageText("MainForm", "E1");
            lb_Id.Text = MultiLanguage.LanguageText("MainForm", "lb_Id");
            E2.Text = MultiLanguage.LanguageText("MainForm", "E2");
            E3.Text = MultiLanguage.LanguageText("MainForm", "E3");
            // The CAN, TCP and COM buttons all share the "but_OPEN" key, so reloading the language
            // sets each of them to that caption whatever its current state.
            but_CAN.Text = MultiLanguage.LanguageText("MainForm", "but_OPEN");

            D1.Text = MultiLanguage.LanguageText("MainForm", "D1");
            D2.Text = MultiLanguage.LanguageText("MainForm", "D2");
            but_TCP.Text = MultiLanguage.LanguageText("MainForm", "but_OPEN");

            C1.Text = MultiLanguage.LanguageText("MainForm", "C1");
            C2.Text = MultiLanguage.LanguageText("MainForm", "C2");
            C3.Text = MultiLanguage.LanguageText("MainForm", "C3");
            C4.Text = MultiLanguage.LanguageText("MainForm", "C4");
            C5.Text = MultiLanguage.LanguageText("MainForm", "C5");
            but_COM.Text = MultiLanguage.LanguageText("MainForm", "but_OPEN");

            F1.Text = MultiLanguage.LanguageText("MainForm", "F1");
            F2.Text = MultiLanguage.LanguageText("MainForm", "F2");
            F3.Text = MultiLanguage.LanguageText("MainForm", "F3");
            F4.Text = MultiLanguage.LanguageText("MainForm", "F4");
            F5.Text = MultiLanguage.LanguageText("MainForm", "F5");
            chb_AutoScreen.Text = MultiLanguage.LanguageText("MainForm", "chb_AutoScreen");

            // This caption comes from the "MainlandForm" section, not "MainForm".
            but_Chart.Text = MultiLanguage.LanguageText("MainlandForm", "but_Application");

            ts_BlindSpotSet.Text = MultiLanguage.LanguageText("MainForm", "ts_BlindSpotSet");
            ts_RadarParams.Text = MultiLanguage.LanguageText("MainForm", "ts_RadarParams");
            // The key here is "RFOnOffSet". The next line reuses "ts_BlindSpotSet", so ts_Blind
            // and ts_BlindSpotSet show the same text.
            ts_RFOnOrOff.Text = MultiLanguage.LanguageText("MainForm", "RFOnOffSet");
            ts_Blind.Text = MultiLanguage.LanguageText("MainForm", "ts_BlindSpotSet");
            ts_ProtocolSet.Text = MultiLanguage.LanguageText("MainForm", "ts_ProtocolSet");
        }

        /// <summary>
        /// 初始化画板
        /// </summary>
        public void initNplotPattern()
        {
            // Unlike most handlers here, a failure while setting up the plot is logged instead of
            // being ignored.
            try
            {
                this.myPlot.AutoScaleAutoGeneratedAxes = true;
                this.myPlot.AutoScaleTitle = true;
                this.myPlot.DateTimeToolTip = false;
                // Dock Fill lets the parent size the control, so the Size set below lasts only
                // until layout runs.
                this.myPlot.Dock = DockStyle.Fill;
                // With Legend null and RightMenu null, the plot shows no legend and no right-click
                // menu.
                this.myPlot.Legend = null;
                this.myPlot.LegendZOrder = -1;
                this.myPlot.Location = new Point(0, 0);
                this.myPlot.Name = "plot";
                this.myPlot.RightMenu = null;
                this.myPlot.RightToLeft = RightToLeft.No;
                this.myPlot.ShowCoordinates = false;
                this.myPlot.Size = new Size(0x343, 0x23c);
                this.myPlot.SmoothingMode = SmoothingMode.None;
                this.myPlot.TabIndex = 0;
                // The properties must be set before the first drawing, because NplotChart only
                // adds drawables and refreshes.
                this.NplotChart(this.myPlot);
            }
            catch (System.Exception ex)
            {
                LogHelper.Error("MainForm_初始化画板：" + ex.Message, null);
            }
        }

        /// <summary>
        /// 画Nplot图
        /// </summary>
        public void NplotChart(NPlot.Windows.PlotSurface2D str_Plot)
        {
            try
            {
                // Clear removes every drawable, so each call rebuilds the chart from scratch. The
                // two target plot objects held in fields are added again further down.
                str_Plot.Clear();
                str_Plot.ForeColor = Color.White;
                // AreaX is the half-width and AreaY the depth of the view, with a default of 10
                // for each. If a value fails to parse, the exception is swallowed after Clear has
                // run, which leaves the plot empty.
                double AreaX = double.Parse(ConfigXML.GetKeyString("AreaX", "10"));
                double AreaY = double.Parse(ConfigXML.GetKeyString("AreaY", "10"));
                //绘制比例图
                LinePlot plot1 = new LinePlot();
                plot1.Color = System.Drawing.Color.FromArgb(43, 43, 43);
                plot1.AbscissaData = new double[] { -AreaX, AreaX };
                plot1.OrdinateData = new double[] { AreaY, AreaY };
                str_Plot.Add(plot1);
                LinePlot plot2 = new LinePlot();
                plot2.Color = System.Drawing.Color.FromArgb(43, 43, 43);
                plot2.AbscissaData = new double[] { -AreaX, AreaX };
                plot2.OrdinateData = new double[] { 0, 0 };
                str_Plot.Add(plot2);
                // Filling between the line at y = AreaY and the line at y = 0 shades the whole
                // rectangle from -AreaX to AreaX in Gainsboro.
                NPlot.FilledRegion Fr12 = new FilledRegion(plot1, plot2);
                Fr12.Brush = new SolidBrush(Color.Gainsboro);
                str_Plot.Add(Fr12);

                Grid Grid = new Grid();
                Grid.MinorGridPen = System.Drawing.Pens.DimGray;
                Grid.MajorGridPen = System.Drawing.Pens.DimGray;
                str_Plot.Add(Grid);

                //绘制方位角
                double Angle = double.Parse(ConfigXML.GetKeyString("AzimuthAngle", "10"));
                // Half the azimuth angle is converted to radians using 3.14 for pi. With the
                // default of 10, tan(0.0872) is about 0.0875, so at AreaY 10 each side line ends
                // about 0.875 from the centre.
                double TempRxAngle = Math.Tan(Angle * 3.14 / 360);
                double X = AreaY * TempRxAngle;
                LinePlot line1 = new LinePlot();
                LinePlot line2 = new LinePlot();
                line1.Pen.Width = 1;
                line2.Pen.Width = 1;
                line1.Color = System.Drawing.Color.CornflowerBlue;
                line2.Color = System.Drawing.Color.CornflowerBlue;
                line1.AbscissaData = new double[] { 0, X };
                line1.OrdinateData = new double[] { 0, AreaY };
                // The azimuth lines, the rectangle and the blind line go into the myPlot field,
                // not the str_Plot parameter. Both shown callers pass myPlot, so they are the same
                // object.
                this.myPlot.Add(line1);
                line2.AbscissaData = new double[] { 0, -X };
                line2.OrdinateData = new double[] { 0, AreaY };
                this.myPlot.Add(line2);

                //绘制矩形
                if (areaInfo.b_Activation == 1 && areaInfo.b_CoordinatesValid == 1)
                {
                    decimal One_Lat = areaInfo.p_LatOne;
                    decimal One_Long = areaInfo.p_LongOne;
                    decimal Two_Lat = areaInfo.p_LatTwo;
                    decimal Two_Long = areaInfo.p_LongTwo;
                    LinePlot RectLineone = new LinePlot();
                    LinePlot RectLinetwo = new LinePlot();
                    LinePlot RectLinethree = new LinePlot();
                    LinePlot RectLinefour = new LinePlot();
                    RectLineone.Pen.Width = 2;
                    RectLinetwo.Pen.Width = 2;
                    RectLinethree.Pen.Width = 2;
                    RectLinefour.Pen.Width = 2;
                    RectLineone.Color = System.Drawing.Color.HotPink;
                    RectLinetwo.Color = System.Drawing.Color.HotPink;
                    RectLinethree.Color = System.Drawing.Color.HotPink;
                    RectLinefour.Color = System.Drawing.Color.HotPink;
                    // The four edges follow each other around the rectangle: along p_LongOne to
                    // p_LatTwo, up to p_LongTwo, back to p_LatOne, then down to the start.
                    RectLineone.AbscissaData = new decimal[] { One_Lat, Two_Lat };
                    RectLineone.OrdinateData = new decimal[] { One_Long, One_Long };
                    this.myPlot.Add(RectLineone);
                    RectLinetwo.AbscissaData = new decimal[] { Two_Lat, Two_Lat };
                    RectLinetwo.OrdinateData = new decimal[] { One_Long, Two_Long };
                    this.myPlot.Add(RectLinetwo);
                    RectLinethree.AbscissaData = new decimal[] { Two_Lat, One_Lat };
                    RectLinethree.OrdinateData = new decimal[] { Two_Long, Two_Long };
                    this.myPlot.Add(RectLinethree);
                    RectLinefour.AbscissaData = new decimal[] { One_Lat, One_Lat };
                    RectLinefour.OrdinateData = new decimal[] { Two_Long, One_Long };
                    this.myPlot.Add(RectLinefour);
                }

                //绘制盲区
                if (PubClass.tempareString.Contains(cb_Type.Text) && blindRange > 0)
                {
                    double tempRange = Math.Round(blindRange * 0.01, 2);
                    LinePlot plotBlind = new LinePlot();
                    plotBlind.Pen.Width = 2;
                    plotBlind.Color = System.Drawing.Color.HotPink;
                    plotBlind.AbscissaData = new double[] { -AreaX, AreaX };
                    plotBlind.OrdinateData = new double[] { tempRange, tempRange };
                    this.myPlot.Add(plotBlind);
                }
                str_Plot.XAxis1.Color = Color.FromArgb(0x99, 0x99, 0x99);
                // The axis limits are pinned to the configured area, so the view stays the same
                // whatever points are added.
                str_Plot.XAxis1.WorldMin = -AreaX;
                str_Plot.XAxis1.WorldMax = AreaX;
                str_Plot.YAxis1.Color = Color.FromArgb(0x99, 0x99, 0x99);
                str_Plot.YAxis1.WorldMin = 0;
                str_Plot.YAxis1.WorldMax = AreaY;
                // Target positions and their labels come from str_Tar's _X, _Y and _PlotText
                // arrays, drawn as red triangles. The _HX and _HY arrays below are drawn as small
                // green squares.
                this.str_LablePoint.AbscissaData = this.str_Tar._X;
                this.str_LablePoint.OrdinateData = this.str_Tar._Y;
                this.str_LablePoint.TextData = this.str_Tar._PlotText;
                this.str_LablePoint.Marker = new Marker(Marker.MarkerType.TriangleUp, 10, new Pen(Color.Red, 2f));
                str_Plot.Add(this.str_LablePoint);
                this.str_PointPlot.AbscissaData = this.str_Tar._HX;
                this.str_PointPlot.OrdinateData = this.str_Tar._HY;
                this.str_PointPlot.Marker = new Marker(Marker.MarkerType.Square, 1, new Pen(Color.Green, 1f));
                str_Plot.Add(this.str_PointPlot);
                // Invoke runs Refresh on the form's UI thread and waits for it. If the handle does
                // not exist yet, the exception is swallowed.
                this.Invoke(new MethodInvoker(delegate ()
                {
                    str_Plot.Refresh();
                }));
            }
            catch (System.Exception)
            {
            }
        }

  

        /// <summary>
        /// 点击：背景色
        /// </summary>
        private void ts_Color_Click(object sender, EventArgs e)
        {
            if (this.MyColorDialog.ShowDialog() == DialogResult.OK)
            {
                // The three colour components are stored as separate keys before LoadColor
                // reapplies them.
                ConfigXML.SetKeyValue("ColorR", MyColorDialog.Color.R.ToString());
                ConfigXML.SetKeyValue("ColorG", MyColorDialog.Color.G.ToString());
                ConfigXML.SetKeyValue("ColorB", MyColorDialog.Color.B.ToString());
                LoadColor();
            }
        }

        /// <summary>
        /// 加载背景色
        /// </summary>
        private void LoadColor()
        {
            // The plot and hover colours are copied from skinPanel1.BackColor after SetPanelColor
            // has run over the form's controls, so they match the panel as it stands after that
            // call.
            PubClass.SetPanelColor(this.Controls);
            this.myPlot.BackColor = skinPanel1.BackColor;
            l_Close.ItemHover = skinPanel1.BackColor;
            skinMenuStrip1.ItemHover = skinPanel1.BackColor;
        }

        /// <summary>
        /// 点击，选择中文
        /// </summary>
        private void ts_Chinese_Click(object sender, EventArgs e)
        {
            // Switching the language has no visible effect until LoadLanguage rewrites the
            // captions.
            NanoradarLib.MultiLanguage.SetDefaultLanguage("ChineseSimplified");
            LoadLanguage();
        }

        /// <summary>
        /// 点击，选择英文
        /// </summary>
        private void ts_English_Click(object sender, EventArgs e)
        {
            NanoradarLib.MultiLanguage.SetDefaultLanguage("English");
            LoadLanguage();
        }


        /// <summary>
        /// 是否自动加点
        /// </summary>
        private void chb_AutoScreen_CheckedChanged(object sender, EventArgs e)
        {
            if (chb_AutoScreen.Checked)
            {
                // The state is kept as the text "Checked" or "UnChecked", not as a bool, so other
                // code must compare it as text.
                str_Auto = "Checked";
            }
            else
                str_Auto = "UnChecked";
        }
        /// <summary>
        /// 绘制参数
        /// </summary>
        private void but_Chart_Click(object sender, EventArgs e)
        {
            // All five fields must be non-empty. X, Y and Angle are only checked for presence
            // here, not parsed.
            if (!string.IsNullOrEmpty(txt_X.Text)
                && !string.IsNullOrEmpty(txt_Y.Text)
                && !string.IsNullOrEmpty(txt_PointNum.Text)
                && !string.IsNullOrEmpty(txt_Angle.Text)
                && !string.IsNullOrEmpty(txt_Clear.Text))
            {
                // The point count must be between 50 and 200 inclusive, and the clear count must
                // be between 1 and the point count minus 1. Text that is not a number is refused
                // with the same messages.
                if (!int.TryParse(txt_PointNum.Text, out int pointNum) || pointNum < 50 || pointNum > 200)
                {
                    MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error25"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (!int.TryParse(txt_Clear.Text, out int clearNum) || clearNum <= 0 || clearNum >= pointNum)
                {
                    MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error19"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The settings are saved first, then the old targets are dropped, so the rebuilt
                // chart shows no stale points.
                WriteXML("Chart");
                this.str_Tar.Clear();
                this.NplotChart(myPlot);
            }
            else
            {
                MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error7"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 视频打开
        /// </summary>
        private void but_Video_Click(object sender, EventArgs e)
        {
            try
            {
                // The button caption holds the open or closed state: the "but_Video" caption means
                // no preview is running.
                if (but_Video.Text.Equals(MultiLanguage.LanguageText("MainForm", "but_Video")))
                {
                    // The user name and password must be non-empty after trimming, and the IP
                    // address must pass IsIP.
                    if (string.IsNullOrEmpty(txt_Name.Text.Trim()) || string.IsNullOrEmpty(txt_Pass.Text.Trim()) || !PubClass.IsIP(txt_IP.Text.Trim()))
                    {
                        MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error7"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // Index 0 previews through CameraPreview on port 8000, and index 1 logs in
                    // through Camera_DAHUA on port 37777. Any other index skips both, but the
                    // button still switches to its close state.
                    switch (cb_Manufacturer.SelectedIndex)
                    {
                        case 0:
                            CameraPreview preview = new CameraPreview();
                            str_HiImput = default(CameraPreview.DataInput);
                            str_HiImput.UserName = txt_Name.Text.Trim();
                            str_HiImput.UserPassword = txt_Pass.Text.Trim();
                            str_HiImput.UserIP = txt_IP.Text.Trim();
                            str_HiImput.UserPort = 8000;
                            if (!preview.Preview(str_HiImput, pic_Video.Handle))
                            {
                                MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error16"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            // These IDs are kept so the close branch can stop this preview and the
                            // double-click handler can tell it is open.
                            str_UserID = preview.m_lUserID;
                            str_RealHandle = preview.m_lRealHandle;
                            break;
                        case 1:
                            str_DaImput = default(Camera_DAHUA.DataInput);
                            str_DaImput.UserName = txt_Name.Text.Trim();
                            str_DaImput.UserPassword = txt_Pass.Text.Trim();
                            str_DaImput.UserIP = txt_IP.Text.Trim();
                            str_DaImput.UserPort = 37777;
                            // A zero handle means the login failed, and the button state is left
                            // unchanged.
                            str_Login = Camera_DAHUA.Login(str_DaImput, pic_Video.Handle);
                            if (str_Login == IntPtr.Zero)
                            {
                                MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error16"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            break;
                    }
                    // The camera inputs are locked while the preview runs, and the settings are
                    // saved only after the preview has started.
                    SetCamer(false);
                    but_Video.BaseColor = System.Drawing.Color.Red;
                    but_Video.Text = MultiLanguage.LanguageText("MainForm", "but_Video_Close");
                    WriteXML("Camera");
                }
                else
                {
                    // Closing uses the manufacturer selected now, so the stop call matches the
                    // open call only if the selection has not changed.
                    switch (cb_Manufacturer.SelectedIndex)
                    {
                        case 0:
                            CameraPreview preview = new CameraPreview();
                            preview.Stop(str_UserID, str_RealHandle);
                            // Setting str_UserID to -1 is what pic_Video_DoubleClick reads as a
                            // closed index 0 camera.
                            str_UserID = -1;
                            break;
                        case 1:
                            Camera_DAHUA.Logout(str_Login);
                            str_Login = IntPtr.Zero;
                            break;
                    }
                    // The inputs are unlocked again and the last frame is cleared from the picture
                    // box.
                    SetCamer(true);
                    pic_Video.Image = null;
                    but_Video.BaseColor = Color.FromArgb(33, 117, 235);
                    but_Video.Text = MultiLanguage.LanguageText("MainForm", "but_Video");
                    PubClass.ClearMemory();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 双击视频画面打开画面界面
        /// </summary>
        private void pic_Video_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                //判断是否打开摄像头
                if ((str_UserID == -1 && cb_Manufacturer.SelectedIndex == 0) || (str_Login == IntPtr.Zero && cb_Manufacturer.SelectedIndex == 1)) return;
                // Only one camera window is kept. A new one is created only if none exists or the
                // last one was closed.
                if (str_CameraForm == null || str_CameraForm.IsDisposed)
                {
                    str_CameraForm = new CameraForm();
                    str_CameraForm.cb_Check = this.cb_Manufacturer.SelectedIndex;
                    switch (cb_Manufacturer.SelectedIndex)
                    {
                        case 0:
                            // The saved connection input is copied into the new window, so it
                            // connects with the same name, password and address.
                            str_CameraForm.mainInput = str_HiImput;
                            break;
                        case 1:
                            str_CameraForm.mainDaInput = str_DaImput;
                            break;
                    }
                    str_CameraForm.Show();
                }
                else
                {
                    // An existing window is restored from the minimized state and brought to the
                    // front instead of opening another.
                    str_CameraForm.WindowState = FormWindowState.Normal;
                    str_CameraForm.Activate();
                }
            }
            catch
            {
                this.Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// 删除文件设置
        /// </summary>
        private void ts_System_Save_Click(object sender, EventArgs e)
        {
            try
            {
                // The cursor is set to the arrow before the modal dialog opens, and is reset to
                // the default only if an exception occurs.
                this.Cursor = Cursors.Arrow;
                SaveSettingsForm saveForm = new SaveSettingsForm();
                saveForm.ShowDialog();
            }
            catch
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// 密码修改
        /// </summary>
        private void ts_System_Pass_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.Arrow;
                PassWordsForm passForm = new PassWordsForm();
                passForm.ShowDialog();
                // The application restarts only when the password dialog sets str_Restart to 1.
                if (passForm.str_Restart.Equals(1))
                {
                    Application.Restart();
                }
            }
            catch
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// 文档存储设置
        /// </summary>
        private void ts_System_Txt_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.Arrow;
                TxtForm txtForm = new TxtForm();
                txtForm.ShowDialog();
            }
            catch
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 显示汽车数据
        /// </summary>
        private void ts_Radar_Car_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.Arrow;
                AutomobileForm automobileForm = new AutomobileForm();
                automobileForm.ShowDialog();
            }
            catch
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 周界雷达数据
        /// </summary>
        private void ts_Radar_Nsr_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.Arrow;
                PerimeterForm perimForm = new PerimeterForm();
                // The perimeter dialog is given the radar IP and port exactly as typed, without
                // checking, together with the current str_Radar value.
                perimForm.str_IP = txt_RIP.Text;
                perimForm.str_Port = txt_RPort.Text;
                perimForm.str_sRadar = this.str_Radar;
                perimForm.ShowDialog();
            }
            catch
            {
                this.Cursor = Cursors.Default;
            }
        }

    }
}
