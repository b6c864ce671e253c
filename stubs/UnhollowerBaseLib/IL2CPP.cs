// Stands in for the base library's IL2CPP calls and the game's native runtime behind them: one table of native entries.
using System.Collections.Generic;

namespace UnhollowerBaseLib
{
    /// <summary>
    /// A native pointer is the number of an entry in the table, counted from 1; 0 is none.
    /// </summary>
    public static unsafe class IL2CPP
    {
        private sealed record NativeClass(string Image, string Namespace, string Name)
        {
            public nint Type;
            public readonly Dictionary<string, nint> Fields = new Dictionary<string, nint>();
            public readonly Dictionary<int, nint> Methods = new Dictionary<int, nint>();
            public System.Action StaticInitializer;
        }

        private sealed class NativeField
        {
            public nint Value;
        }

        private sealed record NativeMethod(string Name, int ParameterCount);

        private sealed record NativeType(nint Class);

        private sealed record NativeObject(nint Class);

        private sealed record NativeException(string Message);

        private static readonly List<object> Entries = new List<object>();

        /// <summary>
        /// Holds what the game's metadata lists for the wrappers in src/.
        /// </summary>
        static IL2CPP()
        {
            const string image = "Sirenix.OdinInspector.CompatibilityLayer.dll";
            AddClass(image, "", "<Module>");
            nint serializerClass = AddClass("Sirenix.Serialization.dll", "Sirenix.Serialization", "Serializer`1");
            AddFormatter(image, "Vector2IntFormatter", 100663297, serializerClass);
            AddFormatter(image, "Vector3IntFormatter", 100663301, serializerClass);
        }

        private static nint Add(object entry)
        {
            Entries.Add(entry);
            return Entries.Count;
        }

        private static T Find<T>(nint pointer) where T : class
        {
            return pointer > 0 && pointer <= Entries.Count ? Entries[(int)pointer - 1] as T : null;
        }

        private static nint AddClass(string image, string namespaze, string name)
        {
            var klass = new NativeClass(image, namespaze, name);
            nint pointer = Add(klass);
            klass.Type = Add(new NativeType(pointer));
            return pointer;
        }

        /// <summary>
        /// A formatter class: its static Serializer field, Read and Write under the first two
        /// tokens, the constructor under the third, and a static initializer that fills the field.
        /// </summary>
        private static void AddFormatter(string image, string name, int firstToken, nint serializerClass)
        {
            var klass = Find<NativeClass>(AddClass(image, "Sirenix.Serialization", name));
            var serializer = new NativeField();
            klass.Fields["Serializer"] = Add(serializer);
            klass.Methods[firstToken] = Add(new NativeMethod("Read", 2));
            klass.Methods[firstToken + 1] = Add(new NativeMethod("Write", 2));
            klass.Methods[firstToken + 2] = Add(new NativeMethod(".ctor", 0));
            klass.StaticInitializer = () => serializer.Value = il2cpp_object_new(serializerClass);
        }

        internal static string ExceptionMessage(nint exception)
        {
            return Find<NativeException>(exception)?.Message;
        }

        public static nint GetIl2CppClass(string assemblyName, string namespaceName, string className)
        {
            int index = Entries.FindIndex(entry => entry is NativeClass klass && klass.Image == assemblyName && klass.Namespace == namespaceName && klass.Name == className);
            return index + 1; // an absent class (-1) becomes 0
        }

        public static nint GetIl2CppField(nint clazz, string fieldName)
        {
            return Find<NativeClass>(clazz)?.Fields.GetValueOrDefault(fieldName) ?? 0;
        }

        public static nint GetIl2CppMethodByToken(nint clazz, int token)
        {
            return Find<NativeClass>(clazz)?.Methods.GetValueOrDefault(token) ?? 0;
        }

        public static void il2cpp_runtime_class_init(nint klass)
        {
            var target = Find<NativeClass>(klass);
            var initializer = target?.StaticInitializer;
            target?.StaticInitializer = null;
            initializer?.Invoke();
        }

        /// <summary>
        /// Unlike the IL2CPP runtime, which allocates memory for an object, this stub only adds a
        /// table entry that records the class.
        /// </summary>
        public static nint il2cpp_object_new(nint klass)
        {
            return Add(new NativeObject(klass));
        }

        /// <summary>
        /// Unlike the IL2CPP runtime, which runs the method and returns its result, this stub never
        /// runs anything and always returns 0. It only reports a native exception when the pointer
        /// names no method, or when a method with parameters gets no argument array.
        /// </summary>
        public static nint il2cpp_runtime_invoke(nint method, nint obj, void** param, ref nint exc)
        {
            var target = Find<NativeMethod>(method);
            if (target == null)
                exc = Add(new NativeException($"No native method at {method}."));
            else if (target.ParameterCount > 0 && param == null)
                exc = Add(new NativeException($"Native method {target.Name} takes {target.ParameterCount} arguments and got none."));
            return 0;
        }

        public static void il2cpp_field_static_get_value(nint field, void* value)
        {
            *(nint*)value = Find<NativeField>(field)?.Value ?? 0;
        }

        public static void il2cpp_field_static_set_value(nint field, void* value)
        {
            Find<NativeField>(field)?.Value = (nint)value;
        }

        public static nint il2cpp_class_get_type(nint klass)
        {
            return Find<NativeClass>(klass)?.Type ?? 0;
        }

        public static nint Il2CppObjectBaseToPtr(Il2CppObjectBase obj)
        {
            return obj?.Pointer ?? 0;
        }

        public static nint Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj)
        {
            return obj?.Pointer ?? throw new System.NullReferenceException("The wrapper passed is null.");
        }
    }
}
