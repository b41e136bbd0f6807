/*
 * Form contract with three parameterless members: Kaydet, Yeni and Sil.
 */
namespace LorneRex.Database
{
    public interface IFormIslem
    {
        void Kaydet();
        void Yeni();
        void Sil();
    }
}
