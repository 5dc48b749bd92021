// Stand-ins for MelonLoader, ModThatIsNotMod and the unhollower.
namespace MelonLoader
{
    public static class MelonLogger
    {
        /// <summary>
        /// Prints bare text, without the real logger's timestamp and mod tag.
        /// </summary>
        public static void Msg(string text) => System.Console.WriteLine(text);
    }
}

namespace ModThatIsNotMod
{
    public abstract class EmbeddedMod
    {
        public virtual void OnAssemblyLoaded() { }
    }
}

namespace UnhollowerRuntimeLib
{
    public static class ClassInjector
    {
    }
}
