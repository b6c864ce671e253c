/*
 * Checks the formatter wrappers against the stubbed native runtime. Constructing a wrapper must
 * give a distinct native object each time. Each class's static Serializer field must be readable,
 * replaceable and clearable on its own. Il2CppType must give one stable type per class.
 */
#pragma warning disable CS0618 // Il2CppType is marked obsolete by the generator, yet callers still read it.
using System.Linq;
using Sirenix.Serialization;
using Xunit;

namespace Tests
{
    /// <summary>
    /// One class, so that tests touching the shared native statics never run at the same time.
    /// </summary>
    public class WrapperTests
    {
        [Fact]
        public void NewFormattersAreDistinctNativeObjects()
        {
            var first = new Vector2IntFormatter();
            var second = new Vector2IntFormatter();
            var third = new Vector3IntFormatter();

            // A zero pointer would mean no native object was created.
            Assert.NotEqual(0, first.Pointer);
            Assert.NotEqual(0, third.Pointer);
            // All three pointers must differ, so every construction, of either class, gets its own
            // native object.
            Assert.Equal(3, new[] { first.Pointer, second.Pointer, third.Pointer }.Distinct().Count());
        }

        [Fact]
        public void SerializerIsReadSetAndClearedPerClass()
        {
            var serializer2 = Vector2IntFormatter.Serializer;
            var serializer3 = Vector3IntFormatter.Serializer;
            Assert.NotNull(serializer2);
            Assert.NotNull(serializer3);
            // They differ because each formatter class's static initializer in the stub creates
            // its own serializer object.
            Assert.NotEqual(serializer2.Pointer, serializer3.Pointer);

            Vector2IntFormatter.Serializer = serializer3;
            Assert.Equal(serializer3.Pointer, Vector2IntFormatter.Serializer.Pointer);

            // This leaves the 3D field null and the 2D field holding the 3D serializer for the
            // rest of the run; no other test here reads Serializer.
            Vector3IntFormatter.Serializer = null;
            Assert.Null(Vector3IntFormatter.Serializer);
            // Clearing the 3D field leaves the 2D one unchanged, since each class has its own
            // native field entry.
            Assert.Equal(serializer3.Pointer, Vector2IntFormatter.Serializer.Pointer);
        }

        [Fact]
        public void Il2CppTypeIsStablePerClassAndDistinctAcrossClasses()
        {
            var types = new[] { Vector2IntFormatter.Il2CppType.Pointer, Vector3IntFormatter.Il2CppType.Pointer, _Module_.Il2CppType.Pointer };

            // A second read must give the same pointer, because each class keeps one type entry.
            Assert.Equal(types[0], Vector2IntFormatter.Il2CppType.Pointer);
            Assert.Equal(types[2], _Module_.Il2CppType.Pointer);
            // The two formatter classes and the module class each have a type entry of their own.
            Assert.Equal(3, types.Distinct().Count());
        }
    }
}
