// Stand-in for RimWorld, the host: what the mod uses, and a start that loads mods as the game does.
using System;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Verse
{
    public class StaticConstructorOnStartupAttribute : Attribute { }

    public static class Log
    {
        public static void Message(string text) => Console.WriteLine(text);
        public static void Error(string text) => Console.WriteLine(text);
    }

    public class PawnUIOverlay
    {
        public void DrawPawnGUIOverlay() => Console.WriteLine("Label: Pawn");

        public static void Main(string[] mods)
        {
            foreach (var mod in mods)
                foreach (var type in Assembly.LoadFrom(mod).GetTypes())
                    if (type.IsDefined(typeof(StaticConstructorOnStartupAttribute), false))
                        RuntimeHelpers.RunClassConstructor(type.TypeHandle);
            new PawnUIOverlay().DrawPawnGUIOverlay();
        }
    }
}
