/*
 * Holds plot data for radar targets. Each target index Num has a current X/Y slot and a label, and
 * a rolling history of positions is copied into _HX and _HY. Set writes a target into its slot,
 * builds the label from the display switches, and appends the position to the history. When the
 * history passes the ClearPoint setting, the oldest ClearPoint points are dropped and every array
 * is zeroed. The two Set overloads do the same work, the ref one without copying the struct, and
 * Clear resets everything.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using NanoradarLib;

namespace TaltaVel
{
	public class TargetInfo
	{
		public TargetInfo()
		{
			// This gives 999 slots, so a valid Num is 0 to 998; the history arrays are the same
			// size.
			this._numMax = 999;
			this._X = new double[this._numMax];
			this._Y = new double[this._numMax];
			this._HX = new double[this._numMax];
			this._HY = new double[this._numMax];
			this._PlotText = new string[this._numMax];
		}

		/// <summary>
		/// Marks a slot as empty with -1,-1 and a blank label. Nothing catches errors here, so an
		/// out-of-range Num throws IndexOutOfRangeException.
		/// </summary>
		public void SetNull(ref TargetInfo.RadarTargetInfoStruct tar)
		{
			this._X[tar.Num] = -1.0;
			this._Y[tar.Num] = -1.0;
			this._PlotText[tar.Num] = string.Empty;
		}

		public void Set(ref TargetInfo.RadarTargetInfoStruct tar)
		{
			// All exceptions are swallowed. A Num outside 0..998 fails at the first write, so
			// nothing at all is recorded for that target.
			try
			{
				this._X[tar.Num] = tar.XAxis;
				this._Y[tar.Num] = tar.YAxis;
				string label = string.Empty;
				string idText = "ID=" + tar.ID.ToString() + " ";
				string angleText = "A=" + tar.Angle.ToString("f2") + "° ";
				string rangeText = "R= " + tar.Range.ToString("f2") + "m ";
				string speedText = "V= " + tar.Velocity.ToString("f2") + "m/s ";
				string typeText;
				// This case-sensitive match applies only to NSR-Series, mapping type codes 1, 2
				// and 3 to the vehicle, human and tree texts; other codes show as numbers.
				if (string.Compare("NSR-Series", tar.RadarType, false) == 0)
				{
					string typeCode = tar.Type.ToString();
					if (typeCode != "1")
					{
						if (typeCode != "2")
						{
							if (typeCode != "3")
							{
								typeText = "Type= " + tar.Type.ToString() + " ";
							}
							else
							{
								typeText = "Type= " + MultiLanguage.LanguageText("TxtForm", "tree") + " ";
							}
						}
						else
						{
							typeText = "Type= " + MultiLanguage.LanguageText("TxtForm", "human") + " ";
						}
					}
					else
					{
						typeText = "Type= " + MultiLanguage.LanguageText("TxtForm", "vehicle") + " ";
					}
				}
				else
				{
					typeText = "Type= " + tar.Type.ToString() + " ";
				}
				string snrText = "SNR= " + tar.SNR.ToString("f2") + " ";
				// Each part is added only when its switch equals the string "Checked", in a fixed
				// order: ID, angle, range, speed, type, SNR, then FC. The Rcs switch controls the
				// type text. For example, ID 5 with angle 12.345 and only those two switches on
				// gives "ID=5 A=12.35° ".
				if (PubClass.b_Target_ID.Equals("Checked"))
				{
					label += idText;
				}
				if (UserInfo.GetInstance().Angle.Equals("Checked"))
				{
					label += angleText;
				}
				if (UserInfo.GetInstance().Rang.Equals("Checked"))
				{
					label += rangeText;
				}
				if (UserInfo.GetInstance().Ver.Equals("Checked"))
				{
					label += speedText;
				}
				if (UserInfo.GetInstance().Rcs.Equals("Checked"))
				{
					label += typeText;
				}
				if (PubClass.b_Target_SNR.Equals("Checked"))
				{
					label += snrText;
				}
				if (PubClass.tempareString.Contains(tar.RadarType))
				{
					// FC is added last, with one decimal and no trailing space.
					label = label + "FC=" + tar.FC.ToString("f1");
				}
				this._PlotText[tar.Num] = label;
				this.str_XHlist.Add(tar.XAxis);
				this.str_YHlist.Add(tar.YAxis);
				// ClearPoint is read from the config on every call and defaults to "50". A value
				// that is not a number throws here, and the outer catch swallows it.
				int clearPoint = int.Parse(ConfigXML.GetKeyString("ClearPoint", "50"));
				// With ClearPoint 50, the 51st point makes Count 51, and removing 50 leaves only
				// the newest point. After this trim the history holds between 1 and ClearPoint
				// points, so a ClearPoint of 1000 or more lets CopyTo overflow the 999-element
				// arrays and throw.
				if (this.str_XHlist.Count > clearPoint)
				{
					this.str_XHlist.RemoveRange(0, clearPoint);
					this.str_YHlist.RemoveRange(0, clearPoint);
					Array.Clear(this._X, 0, this._X.Length);
					Array.Clear(this._Y, 0, this._Y.Length);
					Array.Clear(this._PlotText, 0, this._PlotText.Length);
					Array.Clear(this._HX, 0, this._HX.Length);
					Array.Clear(this._HY, 0, this._HY.Length);
				}
				// CopyTo writes from index 0, oldest first. Because the arrays were zeroed at the
				// trim, no stale points remain past Count.
				this.str_XHlist.CopyTo(this._HX);
				this.str_YHlist.CopyTo(this._HY);
			}
			catch (Exception)
			{
			}
		}

		public void Set(TargetInfo.RadarTargetInfoStruct tar)
		{
			try
			{
				this._X[tar.Num] = tar.XAxis;
				this._Y[tar.Num] = tar.YAxis;
				string label = string.Empty;
				string idText = "ID=" + tar.ID.ToString() + " ";
				string angleText = "A=" + tar.Angle.ToString("f2") + "° ";
				string rangeText = "R= " + tar.Range.ToString("f2") + "m ";
				string speedText = "V= " + tar.Velocity.ToString("f2") + "m/s ";
				string typeText;
				if (string.Compare("NSR-Series", tar.RadarType, false) == 0)
				{
					string typeCode = tar.Type.ToString();
					if (typeCode != "1")
					{
						if (typeCode != "2")
						{
							if (typeCode != "3")
							{
								typeText = "Type= " + tar.Type.ToString() + " ";
							}
							else
							{
								typeText = "Type= " + MultiLanguage.LanguageText("TxtForm", "tree") + " ";
							}
						}
						else
						{
							typeText = "Type= " + MultiLanguage.LanguageText("TxtForm", "human") + " ";
						}
					}
					else
					{
						typeText = "Type= " + MultiLanguage.LanguageText("TxtForm", "vehicle") + " ";
					}
				}
				else
				{
					typeText = "Type= " + tar.Type.ToString() + " ";
				}
				string snrText = "SNR= " + tar.SNR.ToString("f2") + " ";
				if (PubClass.b_Target_ID.Equals("Checked"))
				{
					label += idText;
				}
				if (UserInfo.GetInstance().Angle.Equals("Checked"))
				{
					label += angleText;
				}
				if (UserInfo.GetInstance().Rang.Equals("Checked"))
				{
					label += rangeText;
				}
				if (UserInfo.GetInstance().Ver.Equals("Checked"))
				{
					label += speedText;
				}
				if (UserInfo.GetInstance().Rcs.Equals("Checked"))
				{
					label += typeText;
				}
				if (PubClass.b_Target_SNR.Equals("Checked"))
				{
					label += snrText;
				}
				if (PubClass.tempareString.Contains(tar.RadarType))
				{
					label = label + "FC=" + tar.FC.ToString("f1");
				}
				this._PlotText[tar.Num] = label;
				this.str_XHlist.Add(tar.XAxis);
				this.str_YHlist.Add(tar.YAxis);
				int clearPoint = int.Parse(ConfigXML.GetKeyString("ClearPoint", "50"));
				if (this.str_XHlist.Count > clearPoint)
				{
					this.str_XHlist.RemoveRange(0, clearPoint);
					this.str_YHlist.RemoveRange(0, clearPoint);
					Array.Clear(this._X, 0, this._X.Length);
					Array.Clear(this._Y, 0, this._Y.Length);
					Array.Clear(this._PlotText, 0, this._PlotText.Length);
					Array.Clear(this._HX, 0, this._HX.Length);
					Array.Clear(this._HY, 0, this._HY.Length);
				}
				this.str_XHlist.CopyTo(this._HX);
				this.str_YHlist.CopyTo(this._HY);
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Unlike SetNull, this leaves slots at 0,0 rather than -1,-1.
		/// </summary>
		public void Clear()
		{
			if (this.str_XHlist.Count > 0 && this.str_XHlist != null)
			{
				this.str_XHlist.Clear();
			}
			if (this.str_YHlist.Count > 0 && this.str_YHlist != null)
			{
				this.str_YHlist.Clear();
			}
			Array.Clear(this._X, 0, this._X.Length);
			Array.Clear(this._Y, 0, this._Y.Length);
			Array.Clear(this._PlotText, 0, this._PlotText.Length);
			Array.Clear(this._HX, 0, this._HX.Length);
			Array.Clear(this._HY, 0, this._HY.Length);
		}

		private List<double> str_XHlist = new List<double>();

		private List<double> str_YHlist = new List<double>();

		/// <summary>
		/// Indexed by Num, these hold the current position: -1 after SetNull and 0 after a clear.
		/// </summary>
		public double[] _X;

		public double[] _Y;

		public string[] _PlotText;

		/// <summary>
		/// Copies of the history, oldest first, filled from index 0.
		/// </summary>
		public double[] _HX;

		public double[] _HY;

		public int _numMax;

		public struct RadarTargetInfoStruct
		{
			public int ID;

			public int Num;

			public int Type;

			public double Range;

			public double Angle;

			public double Velocity;

			public double XAxis;

			public double YAxis;

			public double RCS;

			public double SNR;

			public string SaveTime;

			public string RadarAdd;

			public string RadarType;

			public double FC;
		}

		public struct RadarPktValid_T
		{
			public ushort ID;

			/// <summary>
			/// The MarshalAs size matters only when the struct is marshalled; the serial handler
			/// assigns a new 8-byte array for each frame.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
			public byte[] Param;
		}
	}
}
