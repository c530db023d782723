using TaltaVel.Interface;
using System.Xml.Serialization;

namespace TaltaVel
{
	/// <summary>
	/// Handler for a received, decoded frame; subscribers get the Serial_DataProces instance
	/// itself.
	/// </summary>
	public delegate void DataReceivedEventHandler(Serial_DataProces e);

	/// <summary>One frame decoded by Serial_PortUtil, handed to its DataReceived subscribers.</summary>
	public class Serial_DataProces
	{
		public TargetInfo.RadarPktValid_T DataReceived;

		public Serial_DataProces(TargetInfo.RadarPktValid_T pkt)
		{
			DataReceived = pkt;
		}
	}
}
