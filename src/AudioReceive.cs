/*
 * Keeps a list of AudioSend components registered with this filter, each at most once, beside a
 * read-only volume and a public multiply flag. Its bypass overrides report a fixed internal bypass
 * and the inverse of the global debug flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

using AudioSystem;

public class AudioReceive : AudioFilterBase
{
    public override bool InternalBypass 
    { 
        get 
        {   
            return true;
        }
    }   
    public override bool Bypass 
    { 
        get 
        {   
            return !DebugBypass;
        }
    }
    private bool _internalBypass = false;   
    private bool _bypass = false;
    /// <summary>
    /// Set once when the type initializes and fixed afterwards.
    /// </summary>
    public static readonly bool DebugBypass = AudioSync.DEBUG_BYPASS;    

    private float _vol = 1;
    public float Vol { get => _vol; }
    public bool MultiplyMode = true;

    
    private float[] _mixedData;
    public List<AudioSend> Sends { get; private set; } = new();
    private void Awake()
    {
        _mixedData = null;
        _internalBypass = false;
    } 
    /// <summary>
    /// The Contains check keeps each send listed once.
    /// </summary>
    public void AssignSends(AudioSend send)
    {
        if (!Sends.Contains(send))
        {
            Sends.Add(send);
        }
    }
    /// <summary>
    /// A send that was never registered is ignored.
    /// </summary>
    public void RemoveSends(AudioSend send)
    {
        if (Sends.Contains(send))
        {
            Sends.Remove(send);
        }
    }
}
