/*
 * Connection contract: Open, Close and IsOpen, plus settable FPUTimeout, BufferSize and ToObject.
 */
namespace LorneRex.Database
{
    public interface IConnection
    {
        void Open();
        bool IsOpen { get; }
        void Close();
       
        int FPUTimeout { set; get; }
        object ToObject();
        int BufferSize { get; set; }

    }
}
