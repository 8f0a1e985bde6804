/*
 * Wraps a native Unity component whose Awake and Update calls are forwarded to its native methods
 * and which holds a text label reference and a flag. The static constructor registers the class,
 * then looks up both fields by name and the three methods by metadata token, so every handle
 * exists before any call.
 */
using System;
using Il2CppInterop.Runtime;

namespace Shipmates.Utils;

public class OpenObserverSessionLabel : UnityEngine.MonoBehaviour
{
    private static readonly nint NativeFieldInfoPtr__label;
    private static readonly nint NativeFieldInfoPtr__wasSet;
    private static readonly nint NativeMethodInfoPtr_Awake;
    private static readonly nint NativeMethodInfoPtr_Update;
    private static readonly nint NativeMethodInfoPtr_ctor;

    static OpenObserverSessionLabel()
    {
        nint classPointer = NativeMembers.RegisterClass<OpenObserverSessionLabel>("OpenObserverSessionLabel");
        NativeFieldInfoPtr__label = IL2CPP.GetIl2CppField(classPointer, "_label");
        NativeFieldInfoPtr__wasSet = IL2CPP.GetIl2CppField(classPointer, "_wasSet");
        NativeMethodInfoPtr_Awake = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663418);
        NativeMethodInfoPtr_Update = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663419);
        NativeMethodInfoPtr_ctor = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663420);
    }

    public unsafe void Awake()
    {
        // Forwards to the native Awake on this component; nothing else happens on the managed
        // side.
        NativeMembers.Invoke(NativeMethodInfoPtr_Awake, this, null);
    }

    public unsafe void Update()
    {
        NativeMembers.Invoke(NativeMethodInfoPtr_Update, this, null);
    }

    public unsafe OpenObserverSessionLabel() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<OpenObserverSessionLabel>.NativeClassPtr))
    {
        NativeMembers.Invoke(NativeMethodInfoPtr_ctor, this, null);
    }

    public OpenObserverSessionLabel(nint pointer) : base(pointer)
    {
    }

    public TMPro.TextMeshProUGUI _label
    {
        // Null when no label is assigned in the native field.
        get => NativeMembers.GetObject<TMPro.TextMeshProUGUI>(this, NativeFieldInfoPtr__label);
        set => NativeMembers.SetObject(this, NativeFieldInfoPtr__label, value);
    }

    public unsafe bool _wasSet
    {
        // The flag is read and written as a single byte at the field's address, without a write
        // barrier.
        get => *(bool*)NativeMembers.FieldAddress(this, NativeFieldInfoPtr__wasSet);
        set => *(bool*)NativeMembers.FieldAddress(this, NativeFieldInfoPtr__wasSet) = value;
    }
}
