/*
 * Wraps a native IL2CPP runtime class that formats UnityEngine.Vector3Int values. The static
 * constructor finds the class in Sirenix.OdinInspector.CompatibilityLayer.dll by namespace and
 * class name. It initializes the class and stores handles to its static Serializer field and to
 * its read, write and constructor methods, looked up by metadata token. The public constructor
 * creates a native object and runs the native constructor on it. The pointer constructor only
 * wraps a native object that already exists. Serializer moves the static field's value between
 * native pointers and Serializer<int> wrappers.
 */
namespace Sirenix.Serialization
{
    public class Vector3IntFormatter : MinimalBaseFormatter<UnityEngine.Vector3Int>
    {
        /// <summary>
        /// Filled in once by the static constructor; both Serializer accessors depend on it.
        /// </summary>
        private readonly static nint NativeFieldInfoPtr_Serializer;

        private readonly static nint NativeMethodInfoPtr_Read_Protected_Virtual_Void_byref_Vector3Int_IDataReader_0;

        private readonly static nint NativeMethodInfoPtr_Write_Protected_Virtual_Void_byref_Vector3Int_IDataWriter_0;

        /// <summary>
        /// Called by the parameterless constructor after the native object has been allocated.
        /// </summary>
        private readonly static nint NativeMethodInfoPtr__ctor_Public_Void_0;

        [UnhollowerBaseLib.Attributes.CallerCountAttribute(0)]
        [UnhollowerBaseLib.Attributes.CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 359463, XrefRangeEnd = 359466, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe Vector3IntFormatter() : this(UnhollowerBaseLib.IL2CPP.il2cpp_object_new(UnhollowerBaseLib.Il2CppClassPointerStore<Vector3IntFormatter>.NativeClassPtr))
        {
            // Set to a native exception pointer only if the invoked constructor throws.
            nint exc = default;
            void** args = null;
            // The native constructor runs on this wrapper's pointer and gets no arguments.
            UnhollowerBaseLib.IL2CPP.il2cpp_runtime_invoke(Vector3IntFormatter.NativeMethodInfoPtr__ctor_Public_Void_0, UnhollowerBaseLib.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, ref exc);
            // Raises a managed exception if exc is non-zero, so constructor failures reach the
            // caller.
            UnhollowerBaseLib.Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        /// <summary>
        /// The class pointer has to be stored before class init and the field and method lookups,
        /// because each of them uses it.
        /// </summary>
        static Vector3IntFormatter()
        {
            UnhollowerBaseLib.Il2CppClassPointerStore<Vector3IntFormatter>.NativeClassPtr = UnhollowerBaseLib.IL2CPP.GetIl2CppClass("Sirenix.OdinInspector.CompatibilityLayer.dll", "Sirenix.Serialization", "Vector3IntFormatter");
            UnhollowerBaseLib.IL2CPP.il2cpp_runtime_class_init(UnhollowerBaseLib.Il2CppClassPointerStore<Vector3IntFormatter>.NativeClassPtr);
            Vector3IntFormatter.NativeFieldInfoPtr_Serializer = UnhollowerBaseLib.IL2CPP.GetIl2CppField(UnhollowerBaseLib.Il2CppClassPointerStore<Vector3IntFormatter>.NativeClassPtr, "Serializer");
            Vector3IntFormatter.NativeMethodInfoPtr_Read_Protected_Virtual_Void_byref_Vector3Int_IDataReader_0 = UnhollowerBaseLib.IL2CPP.GetIl2CppMethodByToken(UnhollowerBaseLib.Il2CppClassPointerStore<Vector3IntFormatter>.NativeClassPtr, 100663301);
            Vector3IntFormatter.NativeMethodInfoPtr_Write_Protected_Virtual_Void_byref_Vector3Int_IDataWriter_0 = UnhollowerBaseLib.IL2CPP.GetIl2CppMethodByToken(UnhollowerBaseLib.Il2CppClassPointerStore<Vector3IntFormatter>.NativeClassPtr, 100663302);
            Vector3IntFormatter.NativeMethodInfoPtr__ctor_Public_Void_0 = UnhollowerBaseLib.IL2CPP.GetIl2CppMethodByToken(UnhollowerBaseLib.Il2CppClassPointerStore<Vector3IntFormatter>.NativeClassPtr, 100663303);
        }

        /// <summary>
        /// Used when the native object already exists; no native code runs here.
        /// </summary>
        public Vector3IntFormatter(nint pointer) : base(pointer)
        {
        }

        [System.ObsoleteAttribute("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
        public static Il2CppSystem.Type Il2CppType
        {
            get
            {
                return Il2CppSystem.Type.internal_from_handle(UnhollowerBaseLib.IL2CPP.il2cpp_class_get_type(UnhollowerBaseLib.Il2CppClassPointerStore<Vector3IntFormatter>.NativeClassPtr));
            }
        }

        public static unsafe Serializer<int> Serializer
        {
            get
            {
                nint ptr;
                // Reads the native static field's current pointer into ptr.
                UnhollowerBaseLib.IL2CPP.il2cpp_field_static_get_value(Vector3IntFormatter.NativeFieldInfoPtr_Serializer, &ptr);
                Serializer<int> result;
                // Treats zero as an empty field and returns null.
                if (ptr == 0)
                    result = null;
                else
                    result = new Serializer<int>(ptr);
                return result;
            }
            set
            {
                // Writes the wrapper's native pointer into the static field.
                UnhollowerBaseLib.IL2CPP.il2cpp_field_static_set_value(Vector3IntFormatter.NativeFieldInfoPtr_Serializer, (void*)UnhollowerBaseLib.IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
    }
}
