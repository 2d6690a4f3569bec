using UnityEngine;

namespace Totem.Util {
    public static class AssetHelper {
        /// <summary>The totem's art is missing: a blank placeholder with an ItemDrop.</summary>
        public static readonly GameObject TotemPrefab = new GameObject("Totem");
        static AssetHelper() {
            TotemPrefab.AddComponent<ItemDrop>();
        }
    }
}
