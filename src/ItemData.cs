/*
 * Registers a craftable totem item with the game's object database through ValheimLib. Init adds
 * the item built from AssetHelper.TotemPrefab, then a workbench recipe for that prefab whose
 * ingredients depend on the given difficulty, then the name and description language tokens. The
 * created CustomItem and CustomRecipe are kept in public static fields.
 */
using System.Collections.Generic;
using UnityEngine;
using ValheimLib;
using ValheimLib.ODB;
using Totem.Util;

namespace Totem.Items.Totem {
    public static class ItemData {
        public const string TokenName = "$custom_item_Etotem";
        public const string TokenValue = "Eikthyr Totem";

        public const string TokenDescriptionName = "$custom_item_etotem_description";
        public const string TokenDescriptionValue = "Eikthyr Totem gives you Eikthyr's abilty as a passive";

        public const string CraftingStationPrefabName = "piece_workbench";

        public static CustomItem CustomItem;
        public static CustomRecipe CustomRecipe;

        /// <summary>
        /// The item is registered before the recipe, and both use the same TotemPrefab.
        /// </summary>
        internal static void Init(int recipeDifficulty) {
            AddCustomItem();
            AddCustomRecipe(recipeDifficulty);
            Language.AddToken(TokenName, TokenValue);
            Language.AddToken(TokenDescriptionName, TokenDescriptionValue);
        }
        private static void AddCustomRecipe(int recipeDifficulty) {
            var recipe = ScriptableObject.CreateInstance<Recipe>();
            recipe.m_item = AssetHelper.TotemPrefab.GetComponent<ItemDrop>();
            // The workbench must be upgraded to level 3 before this recipe can be crafted.
            recipe.m_minStationLevel = 3;
            // Difficulty 2 raises the trophies from 2 to 4 and adds one GoblinTotem. Both lists
            // use 10 RoundLog and 10 FineWood.
            var difficulty1Resources = new List<Piece.Requirement>() { MockRequirement.Create("RoundLog", 10), MockRequirement.Create("TrophyEikthyr", 2), MockRequirement.Create("FineWood", 10) };
            var difficulty2Resources = new List<Piece.Requirement>() { MockRequirement.Create("RoundLog", 10), MockRequirement.Create("TrophyEikthyr", 4), MockRequirement.Create("FineWood", 10), MockRequirement.Create("GoblinTotem", 1) };
            if (recipeDifficulty == 1) {
                recipe.m_resources = difficulty1Resources.ToArray();

            }
            if (recipeDifficulty == 2) {
                recipe.m_resources = difficulty2Resources.ToArray();
            }
                // The crafting station is given by its prefab name, "piece_workbench", rather than
                // by a direct object reference.
                recipe.m_craftingStation = Mock<CraftingStation>.Create(CraftingStationPrefabName);
            CustomRecipe = new CustomRecipe(recipe, fixReference: true, requireOnAllRecipe: true);
            ObjectDBHelper.Add(CustomRecipe);
        }

        private static void AddCustomItem() {
            // fixReference: true is passed so ValheimLib handles the prefab's references when the
            // item is added.
            CustomItem = new CustomItem(AssetHelper.TotemPrefab, fixReference: true);
            ObjectDBHelper.Add(CustomItem);
        }
    }
}
