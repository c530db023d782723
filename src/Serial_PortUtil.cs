/*
 * Wraps a SerialPort. It stores the settings, applies them in OpenPort, and turns incoming bytes
 * into 14-byte frames raised through DataReceived. Received bytes are appended to a buffer that
 * lasts across events. A frame counts only when bytes 0 and 1 equal 170 and bytes 12 and 13 equal
 * 85; the scan drops one byte at a time until that holds. ClosePort and the receive handler
 * coordinate through the str_Close and lis_Invoke flags, so the port is not closed while a parse
 * is running. SendCommand is a separate request-and-reply path that polls BytesToRead, and the
 * static helpers fill ComboBoxes with selectable settings.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace TaltaVel
{
	public class Serial_PortUtil
	{
		/// <summary>
		/// Raised once per valid frame, on whichever thread runs the handler: the SerialPort event
		/// thread, or the poller thread on Mono.
		/// </summary>
		public event DataReceivedEventHandler DataReceived;

		public string PortName
		{
			get
			{
				return this._portName;
			}
			set
			{
				this._portName = value;
			}
		}

		/// <summary>
		/// These setters only change the stored values, which reach the port at the next OpenPort.
		/// </summary>
		public PubClass.SerialPortBaudRates BaudRate
		{
			get
			{
				return this._baudRate;
			}
			set
			{
				this._baudRate = value;
			}
		}

		public Parity Parity
		{
			get
			{
				return this._parity;
			}
			set
			{
				this._parity = value;
			}
		}

		public PubClass.SerialPortDatabits DataBits
		{
			get
			{
				return this._dataBits;
			}
			set
			{
				this._dataBits = value;
			}
		}

		public StopBits StopBits
		{
			get
			{
				return this._stopBits;
			}
			set
			{
				this._stopBits = value;
			}
		}

		public Serial_PortUtil(string name, PubClass.SerialPortBaudRates baud, Parity par, PubClass.SerialPortDatabits dBits, StopBits sBits)
		{
			this._portName = name;
			this._baudRate = baud;
			this._parity = par;
			this._dataBits = dBits;
			this._stopBits = sBits;
			this.comPort.DataReceived += this.comPort_DataReceived;
		}

		/// <summary>
		/// Enum.Parse accepts a member name or a numeric string and throws ArgumentException on
		/// anything else. A numeric string such as "9600" yields that value even when no member
		/// matches it.
		/// </summary>
		public Serial_PortUtil(string name, string baud, string par, string dBits, string sBits)
		{
			this._portName = name;
			this._baudRate = (PubClass.SerialPortBaudRates)Enum.Parse(typeof(PubClass.SerialPortBaudRates), baud);
			this._parity = (Parity)Enum.Parse(typeof(Parity), par);
			this._dataBits = (PubClass.SerialPortDatabits)Enum.Parse(typeof(PubClass.SerialPortDatabits), dBits);
			this._stopBits = (StopBits)Enum.Parse(typeof(StopBits), sBits);
			this.comPort.DataReceived += this.comPort_DataReceived;
		}

		/// <summary>
		/// Sets 9600 baud, which replaces the 115200 from the field initializer.
		/// </summary>
		public Serial_PortUtil()
		{
			this._portName = "COM1";
			this._baudRate = PubClass.SerialPortBaudRates.BaudRate_9600;
			this._parity = Parity.None;
			this._dataBits = PubClass.SerialPortDatabits.EightBits;
			this._stopBits = StopBits.One;
			this.comPort.DataReceived += this.comPort_DataReceived;
		}

		public void OpenPort()
		{
			// Closing first lets the new settings apply to a fresh open.
			if (this.comPort.IsOpen)
			{
				this.comPort.Close();
			}
			this.comPort.PortName = this._portName;
			this.comPort.BaudRate = (int)this._baudRate;
			this.comPort.Parity = this._parity;
			this.comPort.DataBits = (int)this._dataBits;
			this.comPort.StopBits = this._stopBits;
			this.comPort.Open();
			// Mono never raises DataReceived: there a background loop calls the handler while
			// bytes wait, for as long as the port stays open.
			if (Type.GetType("Mono.Runtime") != null && (this.poller == null || !this.poller.IsAlive))
			{
				this.poller = new Thread(this.PollPort) { IsBackground = true };
				this.poller.Start();
			}
		}

		/// <summary>
		/// Checks every 5 ms and swallows read errors so the loop keeps going. It ends once the
		/// port is closed, and it calls the handler with null event args.
		/// </summary>
		private void PollPort()
		{
			while (this.comPort.IsOpen)
			{
				try
				{
					if (this.comPort.BytesToRead > 0)
					{
						this.comPort_DataReceived(this.comPort, null);
					}
				}
				catch (Exception)
				{
				}
				Thread.Sleep(5);
			}
		}

		public void ClosePort()
		{
			if (this.comPort.IsOpen)
			{
				// While this flag is set, a new handler call skips its work. The loop then pumps
				// UI messages until a running parse finishes, and only after that closes the port.
				this.str_Close = true;
				while (this.lis_Invoke)
				{
					Application.DoEvents();
				}
				this.comPort.Close();
				this.str_Close = false;
			}
		}

		public void DiscardBuffer()
		{
			// Both discards need an open port; SerialPort throws InvalidOperationException when it
			// is closed.
			this.comPort.DiscardInBuffer();
			this.comPort.DiscardOutBuffer();
		}

		public static string[] GetPortNames()
		{
			return SerialPort.GetPortNames();
		}

		public static void SetPortNameValues(ComboBox comboBox)
		{
			comboBox.Items.Clear();
			foreach (string item in SerialPort.GetPortNames())
			{
				comboBox.Items.Add(item);
			}
		}

		public static void SetBauRateValues(ComboBox comboBox)
		{
			comboBox.Items.Clear();
			// The int[] cast requires the enum's underlying type to be int. The items are the
			// numeric values, such as "9600".
			foreach (int value in (int[])Enum.GetValues(typeof(PubClass.SerialPortBaudRates)))
			{
				comboBox.Items.Add(value.ToString());
			}
		}

		public static void SetDataBitsValues(ComboBox comboBox)
		{
			comboBox.Items.Clear();
			foreach (int value in (int[])Enum.GetValues(typeof(PubClass.SerialPortDatabits)))
			{
				comboBox.Items.Add(value.ToString());
			}
		}

		public static void SetParityValues(ComboBox comboBox)
		{
			comboBox.Items.Clear();
			// Lists member names such as "None" and "Even", which the string constructor can parse
			// back.
			foreach (string item in Enum.GetNames(typeof(Parity)))
			{
				comboBox.Items.Add(item);
			}
		}

		public static void SetStopBitValues(ComboBox comboBox)
		{
			comboBox.Items.Clear();
			foreach (string item in Enum.GetNames(typeof(StopBits)))
			{
				comboBox.Items.Add(item);
			}
		}

		private void comPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
		{
			try
			{
				if (!this.str_Close)
				{
					// Caps the work at 100 frames per call. Any further complete frames stay in
					// the buffer until the next event.
					int frames = 0;
					this.lis_Invoke = true;
					int bytesToRead = this.comPort.BytesToRead;
					// Reads once a whole frame's 14 bytes are waiting; smaller arrivals stay in the
					// port buffer until a later event.
					if (bytesToRead >= 14)
					{
						// No more than 4095 bytes are read per event; the rest stay in the port
						// buffer.
						if (bytesToRead > 4095)
						{
							bytesToRead = 4095;
						}
						byte[] received = new byte[bytesToRead];
						this.comPort.Read(received, 0, bytesToRead);
						this.buffer.AddRange(received);
						while (this.buffer.Count >= 14 && frames < 100)
						{
							if (!this.buffer[0].Equals(170))
							{
								this.buffer.RemoveAt(0);
							}
							else if (!this.buffer[1].Equals(170))
							{
								this.buffer.RemoveAt(0);
							}
							else if (!this.buffer[12].Equals(85))
							{
								this.buffer.RemoveAt(0);
							}
							else if (!this.buffer[13].Equals(85))
							{
								this.buffer.RemoveAt(0);
							}
							else
							{
								// The ID is little-endian in bytes 2 and 3. For example,
								// buffer[2]=16 and buffer[3]=2 give 2*256+16=528.
								this.radarPktValid.ID = (ushort)(this.buffer[3] * 256 + this.buffer[2]);
								// A fresh Param array per frame keeps frames raised earlier from
								// sharing the array overwritten here.
								this.radarPktValid.Param = new byte[8];
								for (int i = 0; i < 8; i++)
								{
									// The payload is bytes 4 through 11.
									this.radarPktValid.Param[i] = this.buffer[4 + i];
								}
								if (this.DataReceived != null)
								{
									this.DataReceived(new Serial_DataProces(this.radarPktValid));
								}
								this.buffer.RemoveRange(0, 14);
								frames++;
							}
						}
						// The finally block still runs after this return, so lis_Invoke is
						// cleared.
						return;
					}
				}
			}
			finally
			{
				// Cleared on every exit path, exceptions included, so ClosePort never waits
				// forever on a failed parse.
				this.lis_Invoke = false;
			}
		}

		public void WriteData(string msg)
		{
			// Opens the port if it is closed, using whatever settings comPort last received,
			// without going through OpenPort.
			if (!this.comPort.IsOpen)
			{
				this.comPort.Open();
			}
			this.comPort.Write(msg);
		}

		public void WriteData(byte[] msg)
		{
			if (!this.comPort.IsOpen)
			{
				this.comPort.Open();
			}
			this.comPort.Write(msg, 0, msg.Length);
		}

		public void WriteData(byte[] msg, int offset, int count)
		{
			if (!this.comPort.IsOpen)
			{
				this.comPort.Open();
			}
			this.comPort.Write(msg, offset, count);
		}

		/// <summary>
		/// Discards stale input, writes the request, then waits in 1 ms sleeps for up to Overtime
		/// checks until ReceiveData.Length bytes are waiting. It returns the count read, or 0 when
		/// the full reply did not arrive. For example, with Overtime 100 and an 8-byte reply array,
		/// it gives up after about 100 sleeps if fewer than 8 bytes are waiting.
		/// </summary>
		public int SendCommand(byte[] SendData, ref byte[] ReceiveData, int Overtime)
		{
			if (!this.comPort.IsOpen)
			{
				this.comPort.Open();
			}
			this.comPort.DiscardInBuffer();
			this.comPort.Write(SendData, 0, SendData.Length);
			int tries = 0;
			int result = 0;
			while (tries++ < Overtime && this.comPort.BytesToRead < ReceiveData.Length)
			{
				Thread.Sleep(1);
			}
			if (this.comPort.BytesToRead >= ReceiveData.Length)
			{
				result = this.comPort.Read(ReceiveData, 0, ReceiveData.Length);
			}
			return result;
		}

		private TargetInfo.RadarPktValid_T radarPktValid = default(TargetInfo.RadarPktValid_T);

		/// <summary>
		/// Holds unparsed bytes between events; partial frames wait here for the rest of their
		/// bytes.
		/// </summary>
		private List<byte> buffer = new List<byte>(4096);

		private int str_First = 0;

		/// <summary>
		/// True while the handler is parsing; ClosePort spins on it.
		/// </summary>
		private bool lis_Invoke = false;

		private bool str_Close = false;

		private SerialPort comPort = new SerialPort();

		/// <summary>
		/// Created only on Mono, and restarted by OpenPort once the previous loop has ended.
		/// </summary>
		private Thread poller;

		private string _portName = "COM1";

		private PubClass.SerialPortBaudRates _baudRate = PubClass.SerialPortBaudRates.BaudRate_115200;

		private Parity _parity = Parity.None;

		private StopBits _stopBits = StopBits.One;

		private PubClass.SerialPortDatabits _dataBits = PubClass.SerialPortDatabits.EightBits;
	}
}
