/*
 * On Awake, reads the RecipeDifficulty config value, default 1, and hands it to ItemData.Init.
 */
using BepInEx;
using Totem.Items.Totem;

namespace Totem {
    [BepInPlugin("totem", "Totem", "1.0.0")]
    public class TotemPlugin : BaseUnityPlugin {
        private void Awake() {
            ItemData.Init(Config.Bind("General", "RecipeDifficulty", 1, "1 or 2: the recipe's cost").Value);
        }
    }
}
