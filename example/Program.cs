/*
 * Builds two 2D formatters and one 3D formatter and prints their native pointers and the class
 * type pointers. It then shows that the two static Serializer fields are separate by pointing the
 * 2D field at the 3D serializer and clearing the 3D one. Finally it wraps an existing native
 * pointer.
 */
#pragma warning disable CS0618 // Il2CppType is marked obsolete by the generator.
using System;
using Sirenix.Serialization;

// What a mod does with the wrappers: create native formatters, read their types and share a serializer.
var first = new Vector2IntFormatter();
var second = new Vector2IntFormatter();
var third = new Vector3IntFormatter();
Console.WriteLine($"formatters: {first.Pointer} {second.Pointer} {third.Pointer}");
Console.WriteLine($"types: {Vector2IntFormatter.Il2CppType.Pointer} {Vector3IntFormatter.Il2CppType.Pointer} {_Module_.Il2CppType.Pointer}");

void PrintSerializers(string step)
{
    Console.WriteLine($"{step}: 2D {Vector2IntFormatter.Serializer?.Pointer.ToString() ?? "null"}, 3D {Vector3IntFormatter.Serializer?.Pointer.ToString() ?? "null"}");
}

PrintSerializers("serializers at start");
Vector2IntFormatter.Serializer = Vector3IntFormatter.Serializer;
PrintSerializers("2D set to the 3D one");
// Only the 3D field is cleared; the 2D field keeps pointing at the serializer it took from the 3D
// class.
Vector3IntFormatter.Serializer = null;
PrintSerializers("3D cleared");

var wrapped = new Vector2IntFormatter(first.Pointer);
Console.WriteLine($"wrapped existing pointer: {wrapped.Pointer}");
