#:project ../src
// The host's part: as BepInEx does, it adds the plugin to a new GameObject; Unity calls its Awake.
new UnityEngine.GameObject("BepInEx").AddComponent<Totem.TotemPlugin>();
