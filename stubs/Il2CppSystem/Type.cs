// Stands in for the game's interop wrapper of the native System.Type.
namespace Il2CppSystem
{
    public class Type : UnhollowerBaseLib.Il2CppObjectBase
    {
        public Type(nint pointer) : base(pointer)
        {
        }

        public static Type internal_from_handle(nint handle)
        {
            return handle == 0 ? null : new Type(handle);
        }
    }
}
