/*
 * Declares the mod module, which keeps the constructed instance in Instance and sets its log level
 * to Info; Load and Unload do nothing.
 */
using Celeste.Mod.Entities;


namespace Celeste.Mod.Superposition;

public class SuperpositionModule : EverestModule
{
    public override void Load()
    {
    }

    public override void Unload()
    {
    }

    public static SuperpositionModule Instance { get; private set; }

    public SuperpositionModule()
    {
        Instance = this;
        Logger.SetLogLevel("SuperpositionModule", LogLevel.Info);
    }
}
