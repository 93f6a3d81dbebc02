/*
 * A box the player can talk to once: a coin flip may spawn a pettable cat behind it, then a sound
 * plays and a tween tosses the box away from the player while fading it.
 */
using Celeste.Mod.Entities;
using Monocle;
using System;
using Microsoft.Xna.Framework;
using MonoMod.Cil;
using Mono.Cecil.Cil;
using System.Linq;
using Celeste.Mod.HonlyHelper;

namespace Celeste.Mod.Superposition;

[CustomEntity("superposition/quantumCat")]
public class QuantumCat : Entity
{
    private Image box;
    private TalkComponent talker;
    public QuantumCat(EntityData data, Vector2 offset) : base(data.Position + offset)
    {
        // entity sprite
        Add(box = new Image(GFX.Game["objects/superposition/quantumCat/box"]));
        box.JustifyOrigin(0.5f, 1f);

        // entity interaction
        Add(talker = new TalkComponent(new Rectangle(-16, -8, 32, 8), new Vector2(0, -16), OnInteract));

        Depth = 1;
    }

    private void AddCat()
    {
        var cat = new PettableCat(Position + new Vector2(-4, -8), null);
        // Depth 2 draws behind the box's depth 1, so the box hides the cat until it moves off.
        cat.Depth = 2;
        Scene.Add(cat);
    }

    private void OnInteract(Player player)
    {
        Input.Talk.ConsumePress();
        // Removing the talk component makes the box single-use.
        this.Remove(talker);

        // here's our RNBG!
        if (Calc.Chance(new Random((int)(SceneAs<Level>().Session.Time % int.MaxValue)), 0.5f))
        {
            // Seeding with session time modulo int.MaxValue keeps the cast to int in range; half
            // of the interactions spawn the cat.
            AddCat();
        }

        // audio cue
        Audio.Play(SFX.char_mad_land, Position, "surface_index", 13);

        // animation
        var tween = Tween.Create(Tween.TweenMode.Oneshot, null, 0.35f, start: true);

        float direction = Position.X >= player.Position.X ? 1 : -1;

        tween.OnUpdate = t => {
            float percent = t.Percent;

            // At percent 1, x = ±16 and y = -32 × 0.5 = -16, its highest point.
            box.Position = new(16 * direction * percent, -32 * percent * (1 - 0.5f * percent));
            box.Rotation = (MathF.PI / 4) * direction * percent;

            // Alpha stays 1 until percent 0.75, then falls linearly to 0.
            box.SetColor(Color.White * Math.Min(4f * (1 - percent), 1));
        };

        Add(tween);
    }
}
