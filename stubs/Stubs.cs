// Stand-ins for what no registry here serves: Unity, the game and BepInEx (plain host stand-ins;
// config from environment variables) and ValheimLib, which prints what the mod hands to the game.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace UnityEngine {
    public class Object {
        public string name;
    }
    public class ScriptableObject : Object {
        public static T CreateInstance<T>() where T : ScriptableObject, new() => new T();
    }
    public class Component : Object { }
    public class GameObject : Object {
        private readonly List<Component> components = new List<Component>();
        public GameObject(string name) {
            this.name = name;
        }
        /// <summary>As in Unity, calls the new component's non-public Awake.</summary>
        public T AddComponent<T>() where T : Component, new() {
            var component = new T { name = name };
            components.Add(component);
            typeof(T).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
            return component;
        }
        public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();
    }
}

public class ItemDrop : Component { }
public class CraftingStation : Component { }
public class Piece {
    public class Requirement {
        public ItemDrop m_resItem;
        public int m_amount;
    }
}
public class Recipe : ScriptableObject {
    public ItemDrop m_item;
    public CraftingStation m_craftingStation;
    public int m_minStationLevel;
    public Piece.Requirement[] m_resources = new Piece.Requirement[0];
}

namespace BepInEx {
    public class BepInPlugin : Attribute {
        /// <summary>
        /// The GUID, name and version are dropped in this stub, whereas BepInEx keeps them on the
        /// attribute as GUID, Name and Version.
        /// </summary>
        public BepInPlugin(string guid, string name, string version) { }
    }
    public class BaseUnityPlugin : Component {
        public ConfigFile Config = new ConfigFile();
    }
    public class ConfigFile {
        public ConfigEntry<T> Bind<T>(string section, string key, T defaultValue, string description) {
            // This stub ignores section and description and takes the value from an environment
            // variable named by the key, converted with Convert.ChangeType. BepInEx instead reads
            // and saves the entry in the plugin's config file, and writes the default there when
            // the entry is absent.
            var text = Environment.GetEnvironmentVariable(key);
            return new ConfigEntry<T> { Value = text == null ? defaultValue : (T)Convert.ChangeType(text, typeof(T)) };
        }
    }
    public class ConfigEntry<T> {
        public T Value;
    }
}

namespace ValheimLib {
    public static class Language {
        public static void AddToken(string token, string value) => Console.WriteLine($"{token} = {value}");
    }
    public static class Mock<T> where T : Component, new() {
        public static T Create(string name) => new GameObject(name).AddComponent<T>();
    }
    public static class MockRequirement {
        public static Piece.Requirement Create(string name, int amount) => new Piece.Requirement { m_resItem = Mock<ItemDrop>.Create(name), m_amount = amount };
    }
    public class CustomItem {
        public GameObject ItemPrefab;
        public CustomItem(GameObject itemPrefab, bool fixReference) {
            ItemPrefab = itemPrefab;
        }
    }
    public class CustomRecipe {
        public Recipe Recipe;
        public CustomRecipe(Recipe recipe, bool fixReference, bool requireOnAllRecipe) {
            Recipe = recipe;
        }
    }
}

namespace ValheimLib.ODB {
    public static class ObjectDBHelper {
        public static void Add(CustomItem customItem) => Console.WriteLine("item " + customItem.ItemPrefab.name);
        public static void Add(CustomRecipe customRecipe) {
            var recipe = customRecipe.Recipe;
            Console.WriteLine($"recipe {recipe.m_item.name} at {recipe.m_craftingStation.name} level {recipe.m_minStationLevel}: "
                + string.Join(", ", recipe.m_resources.Select(r => $"{r.m_amount} {r.m_resItem.name}")));
        }
    }
}
