/*
 * Wraps a native IL2CPP runtime class that formats UnityEngine.Vector2Int values, so managed code
 * can create and use it. The static constructor runs first and finds the native class by assembly,
 * namespace and class name. It then initializes that class and stores handles to its static
 * Serializer field and to three of its methods, looked up by metadata token. The constructors and
 * the Serializer property all go through these stored handles. Nothing here reads or writes
 * vectors directly; that work happens on the native side.
 */
namespace Sirenix.Serialization
{
    public class Vector2IntFormatter : MinimalBaseFormatter<UnityEngine.Vector2Int>
    {
        /// <summary>
        /// Handle for the native static Serializer field, filled in by the static constructor and
        /// used by both Serializer accessors.
        /// </summary>
        private readonly static nint NativeFieldInfoPtr_Serializer;

        private readonly static nint NativeMethodInfoPtr_Read_Protected_Virtual_Void_byref_Vector2Int_IDataReader_0;

        private readonly static nint NativeMethodInfoPtr_Write_Protected_Virtual_Void_byref_Vector2Int_IDataWriter_0;

        /// <summary>
        /// Handle for the native parameterless constructor, which the public parameterless
        /// constructor calls.
        /// </summary>
        private readonly static nint NativeMethodInfoPtr__ctor_Public_Void_0;

        [UnhollowerBaseLib.Attributes.CallerCountAttribute(0)]
        [UnhollowerBaseLib.Attributes.CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 359447, XrefRangeEnd = 359450, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe Vector2IntFormatter() : this(UnhollowerBaseLib.IL2CPP.il2cpp_object_new(UnhollowerBaseLib.Il2CppClassPointerStore<Vector2IntFormatter>.NativeClassPtr))
        {
            // Gets the native exception pointer from the call; it stays zero if the constructor
            // does not throw.
            nint exc = default;
            // Null because the native constructor takes no arguments.
            void** args = null;
            // Runs the native constructor on the object that il2cpp_object_new created in the
            // this(...) chain, so it is allocated and then initialized.
            UnhollowerBaseLib.IL2CPP.il2cpp_runtime_invoke(Vector2IntFormatter.NativeMethodInfoPtr__ctor_Public_Void_0, UnhollowerBaseLib.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, ref exc);
            // Turns a native exception, if any, into a managed throw.
            UnhollowerBaseLib.Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        /// <summary>
        /// The order matters, because every later lookup takes the class pointer stored on the
        /// first line.
        /// </summary>
        static Vector2IntFormatter()
        {
            UnhollowerBaseLib.Il2CppClassPointerStore<Vector2IntFormatter>.NativeClassPtr = UnhollowerBaseLib.IL2CPP.GetIl2CppClass("Sirenix.OdinInspector.CompatibilityLayer.dll", "Sirenix.Serialization", "Vector2IntFormatter");
            // Runs the native class initializer before any static field is read.
            UnhollowerBaseLib.IL2CPP.il2cpp_runtime_class_init(UnhollowerBaseLib.Il2CppClassPointerStore<Vector2IntFormatter>.NativeClassPtr);
            Vector2IntFormatter.NativeFieldInfoPtr_Serializer = UnhollowerBaseLib.IL2CPP.GetIl2CppField(UnhollowerBaseLib.Il2CppClassPointerStore<Vector2IntFormatter>.NativeClassPtr, "Serializer");
            Vector2IntFormatter.NativeMethodInfoPtr_Read_Protected_Virtual_Void_byref_Vector2Int_IDataReader_0 = UnhollowerBaseLib.IL2CPP.GetIl2CppMethodByToken(UnhollowerBaseLib.Il2CppClassPointerStore<Vector2IntFormatter>.NativeClassPtr, 100663297);
            Vector2IntFormatter.NativeMethodInfoPtr_Write_Protected_Virtual_Void_byref_Vector2Int_IDataWriter_0 = UnhollowerBaseLib.IL2CPP.GetIl2CppMethodByToken(UnhollowerBaseLib.Il2CppClassPointerStore<Vector2IntFormatter>.NativeClassPtr, 100663298);
            Vector2IntFormatter.NativeMethodInfoPtr__ctor_Public_Void_0 = UnhollowerBaseLib.IL2CPP.GetIl2CppMethodByToken(UnhollowerBaseLib.Il2CppClassPointerStore<Vector2IntFormatter>.NativeClassPtr, 100663299);
        }

        /// <summary>
        /// Wraps a native object that already exists and does not run its constructor again.
        /// </summary>
        public Vector2IntFormatter(nint pointer) : base(pointer)
        {
        }

        [System.ObsoleteAttribute("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
        public static Il2CppSystem.Type Il2CppType
        {
            get
            {
                return Il2CppSystem.Type.internal_from_handle(UnhollowerBaseLib.IL2CPP.il2cpp_class_get_type(UnhollowerBaseLib.Il2CppClassPointerStore<Vector2IntFormatter>.NativeClassPtr));
            }
        }

        public static unsafe Serializer<int> Serializer
        {
            get
            {
                nint ptr;
                // Copies the pointer-sized value of the static field into ptr.
                UnhollowerBaseLib.IL2CPP.il2cpp_field_static_get_value(Vector2IntFormatter.NativeFieldInfoPtr_Serializer, &ptr);
                Serializer<int> result;
                // A zero pointer becomes null instead of a wrapper around no object.
                if (ptr == 0)
                    result = null;
                else
                    result = new Serializer<int>(ptr);
                return result;
            }
            set
            {
                // Stores the wrapper's native pointer into the static field.
                UnhollowerBaseLib.IL2CPP.il2cpp_field_static_set_value(Vector2IntFormatter.NativeFieldInfoPtr_Serializer, (void*)UnhollowerBaseLib.IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
    }
}
