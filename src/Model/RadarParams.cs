/*
 * Holds a set of radar settings as plain integer properties, each starting at -1 until a caller
 * assigns it; the class has no logic of its own.
 */
namespace TaltaVel.Model
{
    public class RadarParams
    {
        public int ID { set; get; } = -1;
        public int Mode { set; get; } = -1;
        public int RFOnOff { set; get; } = -1;
        public int Sensitivity { set; get; } = -1;
        public int Interface { set; get; } = -1;
        public int Baud { set; get; } = -1;
        public int SPI { set; get; } = -1;
        public int NvmSave { set; get; } = -1;
        public int Protocol { set; get; } = -1;
    }
}
