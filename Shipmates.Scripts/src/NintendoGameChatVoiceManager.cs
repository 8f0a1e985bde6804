/*
 * Exposes a static game-chat status flag with a private setter, a change event, and a static
 * instance reference.
 */
using System;
using UnityEngine;

public class NintendoGameChatVoiceManager : MonoBehaviour
{

    public static event Action<bool> OnGameChatStatusChanged;

    public static bool GameChatStatus { get; private set; }
    private bool _lastChatStatus;

    public static NintendoGameChatVoiceManager _instance;

    public NintendoGameChatVoiceManager(System.IntPtr pointer) : base(pointer)
    {
    }
}
