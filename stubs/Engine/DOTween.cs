// Stand-in for DOTween (DG.Tweening): a working replacement of the tweens the client calls, advanced by the player loop with real ease curves.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;

namespace DG.Tweening;

public delegate void TweenCallback();
public delegate void TweenCallback<in T>(T value);

/// <summary>
/// Only these nine eases exist in this stub; DOTween's Ease also has sine, expo, circ, elastic,
/// bounce and other curves, so its numeric values differ as well.
/// </summary>
public enum Ease { Unset, Linear, InQuad, OutQuad, InOutQuad, InCubic, OutCubic, InBack, OutBack }

public abstract class Tween
{
    static readonly List<Tween> active = new();
    internal float duration, elapsed, delay;
    internal Ease ease = Ease.OutQuad;
    internal TweenCallback onComplete;
    bool killed, completed;

    public object target { get; set; }

    [ModuleInitializer]
    internal static void Hook() => PlayerLoop.OnFrame += () =>
    {
        foreach (var tween in active.ToArray()) tween.Advance(Time.deltaTime);
        active.RemoveAll(tween => tween.killed);
    };

    internal Tween(float duration)
    {
        this.duration = duration;
        active.Add(this);
    }

    public bool IsActive() => !killed;
    public bool IsComplete() => completed;

    public void Kill(bool complete = false)
    {
        if (killed) return;
        if (complete) Finish();
        killed = true;
    }

    internal abstract void Apply(float progress);

    void Advance(float deltaTime)
    {
        if (killed) return;
        delay -= deltaTime;
        if (delay > 0) return;
        elapsed += -delay;
        delay = 0;
        if (elapsed >= duration) { Finish(); return; }
        Run(() => { Apply(Evaluate(ease, elapsed / duration)); });
    }

    void Finish()
    {
        killed = completed = true;
        Run(() => { Apply(Evaluate(ease, 1)); onComplete?.Invoke(); });
    }

    static void Run(Action action)
    {
        try { action(); } catch (Exception exception) { Debug.LogException(exception); }
    }

    internal static float Evaluate(Ease ease, float t)
    {
        const float overshoot = 1.70158f;
        switch (ease)
        {
            case Ease.Linear: return t;
            case Ease.InQuad: return t * t;
            case Ease.InOutQuad: return t < 0.5f ? 2 * t * t : -1 + (4 - 2 * t) * t;
            case Ease.InCubic: return t * t * t;
            case Ease.OutCubic: return (t - 1) * (t - 1) * (t - 1) + 1;
            case Ease.InBack: return t * t * ((overshoot + 1) * t - overshoot);
            case Ease.OutBack: return (t - 1) * (t - 1) * ((overshoot + 1) * (t - 1) + overshoot) + 1;
            default: return t * (2 - t);
        }
    }
}

public sealed class Tweener : Tween
{
    readonly Action<float> setter;
    internal Tweener(float duration, Action<float> setter) : base(duration) => this.setter = setter;
    internal override void Apply(float progress) => setter(progress);
}

public static class TweenSettingsExtensions
{
    public static T SetEase<T>(this T tween, Ease ease) where T : Tween { tween.ease = ease; return tween; }
    public static T OnComplete<T>(this T tween, TweenCallback action) where T : Tween { tween.onComplete = action; return tween; }
}

public static class DOVirtual
{
    public static Tweener Float(float from, float to, float duration, TweenCallback<float> onVirtualUpdate)
        => new Tweener(duration, progress => onVirtualUpdate(from + (to - from) * progress));
}
