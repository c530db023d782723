using TaltaVel.Interface;
using System.Xml.Serialization;

namespace TaltaVel
{
	/// <summary>
	/// Handler for a received, decoded frame; subscribers get the Serial_DataProces instance
	/// itself.
	/// </summary>
	public delegate void DataReceivedEventHandler(Serial_DataProces e);
}
