using System.IO.Ports;

namespace LorneRex.Database
{
    /// <summary>
    /// Every call receives the SerialPort it should use.
    /// </summary>
    public interface ITerazi
    {
        string veriAl(SerialPort _serial, string _veri);
        void daraGonder(SerialPort _serial);
       

    }
}
