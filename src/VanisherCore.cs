/*
 * Patches the game at startup so the overlay drawn over pawns on the map is skipped. The static
 * constructor looks up PawnUIOverlay.DrawPawnGUIOverlay and attaches a prefix that returns false,
 * so the original never runs.
 */
using HarmonyLib;
using Verse;

namespace PawnNameVanisher
{
    [StaticConstructorOnStartup]
    public static class VanisherCore
    {
        static VanisherCore()
        {
            var harmony = new Harmony("sentinel.pawn.vanisher");
            try
            {
                var method = AccessTools.Method(typeof(PawnUIOverlay), "DrawPawnGUIOverlay");

                // If the method isn't found, nothing is patched and nothing is logged.
                if (method != null)
                {
                    harmony.Patch(method, prefix: new HarmonyMethod(typeof(VanisherCore), nameof(Prefix_Mute)));
                    Log.Message("[Pawn Name Vanisher] World-Space Labels — HIDDEN.");
                }
            }
            catch (System.Exception e)
            {
                // Errors are logged rather than thrown out of the static constructor.
                Log.Error("[Pawn Name Vanisher] Critical Failure: " + e.Message);
            }
        }

        /// <summary>
        /// Returns false to block DrawPawnGUIOverlay, hiding the labels drawn over pawns on the map.
        /// </summary>
        private static bool Prefix_Mute() => false;
    }
}
