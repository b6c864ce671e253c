/// <summary>
/// Links the managed proxy for the assembly's module-level type to its native class, found with an
/// empty namespace.
/// </summary>
[UnhollowerBaseLib.Attributes.ObfuscatedNameAttribute("<Module>")]
public class _Module_ : UnhollowerBaseLib.Il2CppObjectBase
{
    static _Module_()
    {
        UnhollowerBaseLib.Il2CppClassPointerStore<_Module_>.NativeClassPtr = UnhollowerBaseLib.IL2CPP.GetIl2CppClass("Sirenix.OdinInspector.CompatibilityLayer.dll", "", "<Module>");
    }
    /// <summary>
    /// Wraps an existing native pointer without running any native code.
    /// </summary>
    public _Module_(nint pointer) : base(pointer)
    {
    }

    [System.ObsoleteAttribute("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
    public static Il2CppSystem.Type Il2CppType
    {
        get
        {
            return Il2CppSystem.Type.internal_from_handle(UnhollowerBaseLib.IL2CPP.il2cpp_class_get_type(UnhollowerBaseLib.Il2CppClassPointerStore<_Module_>.NativeClassPtr));
        }
    }
}
