/*
 * Runs the mod's QuantumCat without the game: it loads the module, places a box in a level timed
 * by the first argument, talks to it from a player at the second argument's x, finishes its tween,
 * and prints the box and any cats.
 */
#:project ../src/Superposition.csproj
using Celeste;
using Celeste.Mod.HonlyHelper;
using Celeste.Mod.Superposition;
using Monocle;

var module = new SuperpositionModule();
module.Load();
Console.WriteLine($"Instance: {SuperpositionModule.Instance == module}");
var level = new Level { Session = { Time = long.Parse(args[0]) } };
var box = new QuantumCat(new EntityData { Position = new(24, 100) }, new(16, 0));
level.Add(box);
box.OfType<TalkComponent>().Single().OnTalk(new Player(new(float.Parse(args[1]), 100)));
var tween = box.OfType<Tween>().Single();
// No update loop runs here, so the tween is finished by hand.
tween.Percent = 1;
tween.OnUpdate(tween);
var image = box.OfType<Image>().Single();
Console.WriteLine($"box {image.Position} {image.Rotation / MathF.PI} pi, alpha {image.Color.A}, talkable {box.OfType<TalkComponent>().Any()}");
foreach (var cat in level.OfType<PettableCat>())
    Console.WriteLine($"cat at {cat.Position}, depth {cat.Depth}");
module.Unload();
