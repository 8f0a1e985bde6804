/*
 * Checks small wrappers whose values live in native fields and statics. Most tests install a class
 * initializer and method handlers first, then call the wrapper and read the same storage back
 * through raw field handles, covering both directions of each property. In the EOS plugin check, a
 * handler calls back into other wrappers, chaining validation through the directory dump and the
 * failure log. Script listings and static byte blocks come from two assemblies, the main one and
 * the Steam one, which the extern alias keeps apart.
 */
extern alias steam;
using System;
using System.Collections.Generic;
using System.Linq;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Shipmate.Porting.Diagnostics;
using Shipmates.Events;
using Shipmates.Utils;
using UnityEngine;
using Xunit;
using SteamDetails = steam::_PrivateImplementationDetails_;
using SteamScriptTypes = steam::UnitySourceGeneratedAssemblyMonoScriptTypes_v1;

/// <summary>
/// Errors, the EOS plugin check, friend codes, object sets, script listings and static data, the
/// inspector button attribute and the submission-build component.
/// </summary>
public class WrapperTests
{
    /// <summary>
    /// ErrorsTypes is stored as a plain int. Reading 16 gives WarningBadSystemTime, and writing
    /// NoConnectBadHost stores 19.
    /// </summary>
    [Fact]
    public void ErrorTypesReadAndWriteTheNativeValue()
    {
        var exception = new LocalizedException(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<LocalizedException>.NativeClassPtr));
        IntPtr errorsTypes = Game.Field(Game.Class("LocalizedException"), "ErrorsTypes");
        Game.Set(exception.Pointer, errorsTypes, 16);

        Assert.Equal(ErrorUtils.ErrorType.WarningBadSystemTime, exception.ErrorsTypes);
        exception.ErrorsTypes = ErrorUtils.ErrorType.NoConnectBadHost;
        Assert.Equal(19, Game.Get<int>(exception.Pointer, errorsTypes));
        // GetErrorType returns the _error value set in the object initializer.
        var showError = new ShowErrorMessageEvent(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<BaseEvent>.NativeClassPtr)) { _error = ErrorUtils.ErrorType.Offline };
        Assert.Equal(ErrorUtils.ErrorType.Offline, showError.GetErrorType());
    }

    [Fact]
    public void EosPluginCheckReportsWhatTheNativeSideFound()
    {
        IntPtr cls = Game.Class("EosPluginValidator", "Shipmate.Porting.Diagnostics");
        IntPtr subPath = Game.Field(cls, "PluginSubPath");
        IntPtr dllName = Game.Field(cls, "EosDllName");
        IntPtr present = Game.Field(cls, "<EosDllPresent>k__BackingField");
        IntPtr snapshot = Game.Field(cls, "<PluginsDirectorySnapshot>k__BackingField");
        var failures = new List<(string, string)>();
        // Seeds the plugin subfolder and the expected DLL name; the validation handler builds its
        // path from the first and its failure message from the second.
        Il2CppHost.DefineClassInit(cls, () =>
        {
            Il2CppHost.SetStatic(subPath, Game.Str("Plugins/x86_64"));
            Il2CppHost.SetStatic(dllName, Game.Str("EOSSDK-Win64-Shipping.dll"));
        });
        Game.Define(cls, 100663430, (self, args) => Il2CppHost.Box(Game.Static<bool>(present)));
        Game.Define(cls, 100663432, (self, args) => Game.Static<IntPtr>(snapshot));
        Game.Define(cls, 100663433, (self, args) =>
        {
            Il2CppHost.SetStatic(snapshot, args[0]);
            return IntPtr.Zero;
        });
        // Marks the DLL absent, stores a dump of "Game_Data/" plus the subfolder as the snapshot,
        // and logs one failure naming the DLL and the folder. It reads the statics through
        // wrappers, so the class initializer must already have run.
        Game.Define(cls, 100663434, (self, args) =>
        {
            string dir = "Game_Data/" + EosPluginValidator.PluginSubPath;
            Il2CppHost.SetStatic(present, false);
            EosPluginValidator.PluginsDirectorySnapshot = EosPluginValidator.DumpDirectory(dir);
            EosPluginValidator.LogFailure($"{EosPluginValidator.EosDllName} is missing", dir);
            return IntPtr.Zero;
        });
        Game.Define(cls, 100663435, (self, args) =>
        {
            failures.Add((Game.Str(args[0]), Game.Str(args[1])));
            return IntPtr.Zero;
        });
        // Appends a fixed listing to the given path, producing "Game_Data/Plugins/x86_64:
        // EOSSDK-Win64-Shipping (1).dll".
        Game.Define(cls, 100663436, (self, args) => Game.Str(Game.Str(args[0]) + ": EOSSDK-Win64-Shipping (1).dll"));
        // A name is suspicious when it starts with EOSSDK but differs from EosDllName. So the "
        // (1)" copy matches, and the exact name does not.
        Game.Define(cls, 100663437, (self, args) =>
        {
            string name = Game.Str(args[0]);
            return Il2CppHost.Box(name.StartsWith("EOSSDK") && name != EosPluginValidator.EosDllName);
        });

        EosPluginValidator.Validate();

        Assert.False(EosPluginValidator.EosDllPresent);
        Assert.False(EosPluginValidator._EosDllPresent_k__BackingField);
        Assert.Equal("Game_Data/Plugins/x86_64: EOSSDK-Win64-Shipping (1).dll", EosPluginValidator.PluginsDirectorySnapshot);
        Assert.Equal(("EOSSDK-Win64-Shipping.dll is missing", "Game_Data/Plugins/x86_64"), Assert.Single(failures));
        Assert.True(EosPluginValidator.IsSuspiciousName("EOSSDK-Win64-Shipping (1).dll"));
        Assert.False(EosPluginValidator.IsSuspiciousName("EOSSDK-Win64-Shipping.dll"));
        EosPluginValidator._PluginsDirectorySnapshot_k__BackingField = "empty";
        Assert.Equal("empty", EosPluginValidator.PluginsDirectorySnapshot);
        // The check reads EosDllName on each call, so renaming it makes the Win64 name suspicious.
        EosPluginValidator.EosDllName = "EOSSDK-Linux.so";
        Assert.True(EosPluginValidator.IsSuspiciousName("EOSSDK-Win64-Shipping.dll"));
    }

    [Fact]
    public void FriendCodesComeFromTheNativeCharacterSet()
    {
        IntPtr cls = Game.Class("CodeGenerator", "Shipmates.Utils");
        Il2CppHost.DefineClassInit(cls, () =>
        {
            Il2CppHost.SetStatic(Game.Field(cls, "CharacterSet"), Game.Str("ABCDEFGHJKLMNPQRSTUVWXYZ23456789"));
            Il2CppHost.SetStatic(Game.Field(cls, "CodeLength"), 6);
            Il2CppHost.SetStatic(Game.Field(cls, "_random"), new Il2CppSystem.Random().Pointer);
        });
        // Builds CodeLength characters, each drawn at random from CharacterSet; with the seeded
        // 32-character set and length 6, every code is 6 characters from that set.
        Game.Define(cls, 100663383, (self, args) =>
        {
            string set = CodeGenerator.CharacterSet;
            return Game.Str(new string(Enumerable.Range(0, CodeGenerator.CodeLength).Select(_ => set[CodeGenerator._random.Next(set.Length)]).ToArray()));
        });

        string code = CodeGenerator.GenerateCode();

        Assert.Equal(6, code.Length);
        Assert.All(code, c => Assert.Contains(c, CodeGenerator.CharacterSet));
        // _random lives in a static, so both reads return the same wrapper.
        Assert.Same(CodeGenerator._random, CodeGenerator._random);
        // With a one-character set every draw is that character, giving "777777"; the set is read
        // on each call.
        CodeGenerator.CharacterSet = "7";
        Assert.Equal("777777", CodeGenerator.GenerateCode());
    }

    [Fact]
    public void ObjectSetHoldsTheListItsNativeConstructorMade()
    {
        // The closed generic AbstractObjectSet<Texture2D> has its own class pointer, distinct from
        // the open AbstractObjectSet`1, and setObjects is looked up on the closed one.
        IntPtr setClass = Il2CppClassPointerStore<AbstractObjectSet<Texture2D>>.NativeClassPtr;
        IntPtr setObjects = Game.Field(setClass, "setObjects");
        var texture = new Texture2D(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Texture2D>.NativeClassPtr));
        // The constructor handler fills setObjects with a list holding one texture, which the
        // Single check finds.
        Game.Define(Game.Class("Texture2DSet"), 100663298, (self, args) =>
        {
            Game.Set(self, setObjects, new Il2CppSystem.Collections.Generic.List<Texture2D> { texture }.Pointer);
            return IntPtr.Zero;
        });

        var set = new Texture2DSet();

        Assert.NotEqual(Game.Class("AbstractObjectSet`1"), setClass);
        Assert.Same(texture, Assert.Single(set.setObjects));
        // Writing null stores a null pointer, which reads back as null.
        set.setObjects = null;
        Assert.Null(set.setObjects);
    }

    [Fact]
    public unsafe void ScriptListingsAndStaticDataComeFromEachAssembly()
    {
        // Each assembly's Get handler returns a freshly built MonoScriptData; fields left unset,
        // such as TypesData and IsEditorOnly, read back as null and false.
        Game.Define(Game.Class("UnitySourceGeneratedAssemblyMonoScriptTypes_v1"), 100663381, (self, args) =>
        {
            var data = new UnitySourceGeneratedAssemblyMonoScriptTypes_v1.MonoScriptData { TotalTypes = 41, TotalFiles = 38, FilePathsData = new Il2CppStructArray<byte>([1, 2, 3]) };
            return data.Pointer;
        });
        Game.Define(Game.Class("UnitySourceGeneratedAssemblyMonoScriptTypes_v1", assembly: "Shipmates.Scripts.Steam.dll"), 100663301, (self, args) =>
        {
            var data = new SteamScriptTypes.MonoScriptData { TotalTypes = 1, TotalFiles = 1, IsEditorOnly = true };
            return data.Pointer;
        });
        IntPtr details = Game.Class("<PrivateImplementationDetails>", assembly: "Shipmates.Scripts.Steam.dll");
        // The two structs are filled with distinct byte patterns, 25 and 70 bytes, then written to
        // the Steam assembly's statics and read back through the wrappers.
        var small = new SteamDetails.ValueTypeNPrivateSealed0();
        var large = new SteamDetails.ValueTypeNPrivateSealed1();
        for (int i = 0; i < 70; i++)
        {
            ((byte*)&large)[i] = (byte)(200 - i);
            if (i < 25)
            {
                ((byte*)&small)[i] = (byte)(i + 1);
            }
        }
        Il2CppHost.SetStatic(Game.Field(details, "41E0A018FCCA15D5FFAE378BE6F35FA95570E013BA8D2F22518D0EA8B0B05161"), small);
        Il2CppHost.SetStatic(Game.Field(details, "E91BD5156686B45A18F4DA42F2ECD93A17AAB5886C6DEB71C5491F83169F7430"), large);

        var scripts = UnitySourceGeneratedAssemblyMonoScriptTypes_v1.Get();
        var steamScripts = SteamScriptTypes.Get();
        SteamDetails.ValueTypeNPrivateSealed0 smallRead = SteamDetails._41E0A018FCCA15D5FFAE378BE6F35FA95570E013BA8D2F22518D0EA8B0B05161;
        SteamDetails.ValueTypeNPrivateSealed1 largeRead = SteamDetails.E91BD5156686B45A18F4DA42F2ECD93A17AAB5886C6DEB71C5491F83169F7430;

        Assert.Equal((41, 38, false), (scripts.TotalTypes, scripts.TotalFiles, scripts.IsEditorOnly));
        Assert.Equal(new byte[] { 1, 2, 3 }, scripts.FilePathsData.ToArray());
        Assert.Null(scripts.TypesData);
        Assert.Equal((1, 1, true), (steamScripts.TotalTypes, steamScripts.TotalFiles, steamScripts.IsEditorOnly));
        // Comparing the full sizeof of each read struct with 25 and 70 bytes also checks that the
        // struct sizes match those counts.
        Assert.Equal(new ReadOnlySpan<byte>(&small, 25).ToArray(), new ReadOnlySpan<byte>(&smallRead, sizeof(SteamDetails.ValueTypeNPrivateSealed0)).ToArray());
        Assert.Equal(new ReadOnlySpan<byte>(&large, 70).ToArray(), new ReadOnlySpan<byte>(&largeRead, sizeof(SteamDetails.ValueTypeNPrivateSealed1)).ToArray());
    }

    [Fact]
    public void FunctionButtonHandsItsLabelToTheNativeConstructor()
    {
        IntPtr cls = Game.Class("FunctionButtonAttribute");
        IntPtr label = Game.Field(cls, "Label");
        // Stores the string argument in Label; the parameterless constructor leaves Label null.
        Game.Define(cls, 100663348, (self, args) =>
        {
            Game.Set(self, label, args[0]);
            return IntPtr.Zero;
        });

        var button = new FunctionButtonAttribute("Respawn");

        Assert.Equal("Respawn", button.Label);
        button.Label = "Reset";
        // Setting Label writes a native string, read back here through the raw field handle.
        Assert.Equal("Reset", Game.Str(Game.Get<IntPtr>(button.Pointer, label)));
        Assert.Null(new FunctionButtonAttribute().Label);
    }

    [Fact]
    public void SubmissionBuildComponentRunsTheNativeConstructor()
    {
        IntPtr cls = Game.Class("SubmissionBuildDestroy");
        // Before any handler is installed, constructing the component throws an Il2CppException
        // naming the class.
        Assert.Contains("SubmissionBuildDestroy", Assert.Throws<Il2CppException>(() => new SubmissionBuildDestroy()).Message);
        IntPtr constructed = IntPtr.Zero;
        Game.Define(cls, 100663302, (self, args) => constructed = self);

        var component = new SubmissionBuildDestroy();

        // The constructor handler receives the new object's own pointer.
        Assert.Equal(component.Pointer, constructed);
    }
}
