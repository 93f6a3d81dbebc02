// A plain stand-in for the game, Everest and HonlyHelper: what the mod and the example call.
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;

namespace Monocle
{
    public class Component;
    public class Entity(Vector2 position) : List<Component>
    {
        public Vector2 Position = position;
        public int Depth;
        public Scene Scene;
        public T SceneAs<T>() where T : Scene => Scene as T;
    }
    /// <summary>
    /// Adds the entity at once, unlike Monocle, which holds new entities until the scene next
    /// updates its lists.
    /// </summary>
    public class Scene : List<Entity> { public new void Add(Entity entity) { base.Add(entity); entity.Scene = this; } }
    public class MTexture;
    public class Atlas { public MTexture this[string path] => new(); }
    public class Image(MTexture texture) : Component
    {
        public Vector2 Position;
        public float Rotation;
        public Color Color;
        public void JustifyOrigin(float x, float y) { }
        public void SetColor(Color color) => Color = color;
    }
    public class Tween : Component
    {
        public enum TweenMode { Oneshot }
        public float Percent;
        public Action<Tween> OnUpdate;
        /// <summary>
        /// Ignores every argument and never advances, unlike Monocle's Tween, which uses the mode,
        /// easer and duration and updates each frame.
        /// </summary>
        public static Tween Create(TweenMode mode, Func<float, float> easer, float duration, bool start) => new();
    }
    public static class Calc { public static bool Chance(Random random, float chance) => random.NextDouble() < chance; }
    public class VirtualButton { public void ConsumePress() { } }
}

namespace Celeste
{
    using Monocle;
    public class EntityData { public Vector2 Position; }
    public class Player(Vector2 position) : Entity(position);
    public class Session { public long Time; }
    public class Level : Scene { public Session Session = new(); }
    public class TalkComponent(Rectangle bounds, Vector2 drawAt, Action<Player> onTalk) : Component { public Action<Player> OnTalk = onTalk; }
    public static class GFX { public static Atlas Game = new(); }
    public static class Input { public static VirtualButton Talk = new(); }
    public static class Audio { public static void Play(string path, Vector2 position, string param, float value) => Console.WriteLine(path); }
    public static class SFX { public const string char_mad_land = "event:/char/madeline/landing"; }
}

namespace Celeste.Mod
{
    public enum LogLevel { Info }
    public static class Logger { public static void SetLogLevel(string tag, LogLevel level) => Console.WriteLine($"{tag}: {level}"); }
    public abstract class EverestModule { public abstract void Load(); public abstract void Unload(); }
}

namespace Celeste.Mod.Entities { public class CustomEntityAttribute(string id) : Attribute; }
namespace Celeste.Mod.HonlyHelper { public class PettableCat(Vector2 position, string catFlag) : Monocle.Entity(position); }
namespace MonoMod.Cil { public class ILContext; }
