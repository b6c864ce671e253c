// Stands in for the game's interop wrappers of the formatters' base class and of the serializer.
namespace Sirenix.Serialization
{
    public class MinimalBaseFormatter<T> : UnhollowerBaseLib.Il2CppObjectBase
    {
        public MinimalBaseFormatter(nint pointer) : base(pointer)
        {
        }
    }

    public class Serializer<T> : UnhollowerBaseLib.Il2CppObjectBase
    {
        public Serializer(nint pointer) : base(pointer)
        {
        }
    }
}
