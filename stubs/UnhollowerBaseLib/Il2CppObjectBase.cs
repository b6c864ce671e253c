// Stands in for the base library's wrapper base class, class pointer store and native exception.
namespace UnhollowerBaseLib
{
    public class Il2CppObjectBase
    {
        public Il2CppObjectBase(nint pointer)
        {
            Pointer = pointer;
        }

        public nint Pointer { get; }
    }

    public static class Il2CppClassPointerStore<T>
    {
        public static nint NativeClassPtr;
    }

    public class Il2CppException : System.Exception
    {
        public Il2CppException(string message) : base(message)
        {
        }

        public static void RaiseExceptionIfNecessary(nint returnedException)
        {
            if (returnedException != 0)
                throw new Il2CppException(IL2CPP.ExceptionMessage(returnedException));
        }
    }
}
