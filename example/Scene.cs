/*
 * Builds the GameManager and the objects it expects by reflection rather than from a scene file.
 * Build first clears Frame and Named and creates the UI camera, because Make hands that camera to
 * every Camera field. It then sets the few fields Fill must leave alone and calls Fill on the
 * GameManager. Make creates each object, records it in Named under its field path and decides
 * whether it starts active. Pet and Tool then add to objects Fill made. Tool finds a tool's field
 * name by searching Named, so it only works after Fill, and it uses that name as the prefix for
 * the tool script's own fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Builds the game's scene in code, as Unity would load it: the GameManager with every field
/// filled, the pets, the drag tools, the timers, the cameras and the banner. Every object that a
/// field holds is named in Named by that field ("coinsLabel", "treats[2]", "Bath.percent1").
/// </summary>
public static class Scene
{
    /// <summary>
    /// Keyed by field path. Make overwrites the entry when a name repeats, so the last object made
    /// under a name wins. Session resolves typed names through it and reports only objects found
    /// here.
    /// </summary>
    public static readonly Dictionary<string, GameObject> Named = new Dictionary<string, GameObject>();
    /// <summary>
    /// Replaced on every Build. Make reads it for Camera fields, and Session uses it to turn world
    /// positions into screen points.
    /// </summary>
    public static Camera UiCamera { get; private set; }

    // Objects shown when the scene loads; every other GameObject field starts hidden.
    static readonly string[] shownAtLoad = { "mainMenu", "room1", "pugDeactivate", "player", "helper1child", "helper2child", "inGameItemsRoom1Object", "inGamePugsRoom1Object", "mainPanel", "mainaud", "aud", "status", "bannerGameobjects[", "emporiumcapsBtn[", "emporiumGlassesBtn[", "emporiumMustachBtn[", "emporiumNeckLaceBtn[", "emporiumTailBtn[", "emporiumClothBtn[" };
    // Widgets hidden when the scene loads; every other single widget starts shown, widgets in arrays hidden.
    static readonly string[] hiddenWidgets = { "pugBringCoin", "pugBringCoinRoom2", "helper1BringCoin", "helper2BringCoin", "pugBringPaw" };

    /// <summary>
    /// Keyed by the bare field name, so an array field with the same name on a tool script gets the
    /// same length. For example "treats" gives 5, matching the five treat scripts Build indexes;
    /// any unlisted array gets 10.
    /// </summary>
    static int Length(string field)
    {
        switch (field)
        {
            case "treats": case "IngameAudios": case "gameAudios": return 5;
            case "bubbles": return 8;
            case "bannerGameobjects": return 2;
            case "dailyRewardsSprites": return 30;
            case "myTextures": case "pugtalogPugsSprite": case "pugbathcolor": return 100;
            case "myTexturesRoom2": case "pugtalogPugsSpriteRoom2": case "pugbathcolorRoom2": return 41;
            case "inGameMouthItems": return 277; // one per room-1 item description
            case "inGameMouthItemsRoom2": return 84; // one per room-2 item description
            default: return 10;
        }
    }

    public static GameManager Build()
    {
        // Both registries are cleared first so that a second Build cannot resolve names or objects
        // left over from the previous one.
        Frame.Clear();
        Named.Clear();
        UiCamera = new GameObject("uiCamera").AddComponent<Camera>();
        UiCamera.orthographicSize = 1f;
        UiCamera.transform.position = new Vector3(0f, 0f, -10f);
        GameObject cam = new GameObject("cam") { tag = "MainCamera" };
        cam.AddComponent<Camera>();
        AudioSource audio = cam.AddComponent<AudioSource>();
        new GameObject("banner").AddComponent<AdViewTest>();

        GameManager gm = new GameObject("GameManager").AddComponent<GameManager>();
        // Set before Fill because Fill only fills fields that are still null, so these keep the
        // camera and audio source made here.
        gm.cam = cam;
        gm.audio = audio;
        gm.mycamera = UiCamera;
        Fill(gm, "");

        // The room pugs are parented under their deactivate objects, so hiding those objects hides
        // the pug too. The helpers stay at the root, 0.45 to either side of the centre.
        Pet(gm.player, "pug", 0f, gm.pugDeactivate);
        Pet(gm.playerRoom2, "pug", 0f, gm.pugRoom2Deactivate);
        Pet(gm.helper1child, "helper1", -0.45f, null);
        Pet(gm.helper2child, "helper2", 0.45f, null);

        (string, object)[] faces = { ("percent", gm.heartPercent), ("pugoutline", gm.pugOutline), ("pugoutlineRoom2", gm.pugOutlineRoom2), ("helper1outline", gm.helper1PugOutline), ("helper2pugoutline", gm.helper2PugOutline) };
        Tool(gm.petHand, "petHand", typeof(DragObject), faces);
        // All three bath tools get the GameObject name "Bath". Their Named keys stay Bath,
        // helper1Bath and helper2Bath, so the objects filled for each are told apart by those
        // prefixes.
        Tool(gm.Bath, "Bath", typeof(DragObjectBath), ("percent", gm.heartPercent), ("pugoutline", gm.pugbathcolor), ("pugoutlineRoom2", gm.pugbathcolorRoom2),
            ("pugoutline1", gm.pugOutline), ("pugoutline2", gm.pugOutlineRoom2));
        Tool(gm.helper1Bath, "Bath", typeof(DragObjectBathHelper1), ("percent", gm.heartPercent), ("pugoutline", gm.pugbathHelper1color), ("pugoutline1", gm.helper1PugOutline));
        Tool(gm.helper2Bath, "Bath", typeof(DragObjectBathHelper2), ("percent", gm.heartPercent), ("pugoutline", gm.pugbathHelper2color), ("pugoutline1", gm.helper2PugOutline));
        Type[] treatScripts = { typeof(DragObjectTreat1), typeof(DragObjectTreat2), typeof(DragObjectTreat3), typeof(DragObjectTreat4), typeof(DragObjectTreat5) };
        for (int k = 0; k < treatScripts.Length; k++)
        {
            Tool(gm.treats[k], "treat" + (k + 1), treatScripts[k], faces);
            // For k = 2 this gives "treat_3_1". It runs after Tool because Tool is what adds the
            // UISprite.
            gm.treats[k].GetComponent<UISprite>().spriteName = "treat_" + (k + 1) + "_1";
        }

        // Timers are made outside Fill, so their own objects are not in Named and Session does not
        // report them. Only the label and the indicators made through Make are named.
        CountDownTimerRoom2 room2Timer = Timer<CountDownTimerRoom2>("CountDownTimerRoom2");
        room2Timer.counterValue = 20;
        room2Timer.timer = ((Component)Make(typeof(UILabel), "CountDownTimerRoom2.timer")).transform;
        // Indicator builds this through Make as a plain GameObject that is not in shownAtLoad, so
        // it starts hidden.
        room2Timer.activateObject = Indicator("CountDownTimerRoom2.activateObject");
        Timer<CountDownTimer>("CountDownTimer").activateObject = Indicator("CountDownTimer.activateObject");
        Timer<CountDownTimerHelper1>("CountDownTimerHelper1");
        Timer<CountDownTimerHelper2>("CountDownTimerHelper2");
        gm.coineffect.AddComponent<CoinAnimation>();
        return gm;
    }

    /// <summary>Fills every empty public field of script with a new object, named by the field.</summary>
    static void Fill(Component script, string prefix)
    {
        // Each field's current value is read first, so anything set earlier is left as it is, such
        // as the cameras above or the values Tool shares. Fields whose type is not a Unity object,
        // such as numbers and strings, are skipped.
        foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance).Where(f => f.GetValue(script) == null))
        {
            Type type = field.FieldType;
            if (type.IsArray && typeof(UnityEngine.Object).IsAssignableFrom(type.GetElementType()))
            {
                // Each element gets its own object, named from the prefix, the field and the
                // index, for example "treats[2]".
                Array items = Array.CreateInstance(type.GetElementType(), Length(field.Name));
                for (int i = 0; i < items.Length; i++)
                {
                    items.SetValue(Make(type.GetElementType(), prefix + field.Name + "[" + i + "]"), i);
                }
                field.SetValue(script, items);
            }
            else if (typeof(UnityEngine.Object).IsAssignableFrom(type))
            {
                field.SetValue(script, Make(type, prefix + field.Name));
            }
        }
    }

    static UnityEngine.Object Make(Type type, string name)
    {
        // Sprites and audio clips are bare assets. They get a name but have no GameObject and are
        // never added to Named.
        if (type == typeof(Sprite) || type == typeof(AudioClip))
        {
            UnityEngine.Object asset = (UnityEngine.Object)Activator.CreateInstance(type);
            asset.name = name;
            return asset;
        }
        // Every Camera field shares the one UI camera, which is not registered in Named.
        if (type == typeof(Camera))
        {
            return UiCamera;
        }
        GameObject obj = new GameObject(name);
        Named[name] = obj;
        bool widget = typeof(UIWidget).IsAssignableFrom(type);
        // A plain GameObject starts active only when its name equals an entry of shownAtLoad, or
        // begins with an entry ending in "[". So "bannerGameobjects[1]" is shown and
        // "Bath.percent1" is hidden. A component's object starts active unless it is a widget that
        // sits in an array or is listed in hiddenWidgets: "coinsLabel" is shown, "pugBringCoin" is
        // hidden. Names with a tool prefix never equal a list entry.
        obj.SetActive(type == typeof(GameObject) ? shownAtLoad.Any(shown => name == shown || shown.EndsWith("[") && name.StartsWith(shown)) : !widget || !(name.Contains('[') || hiddenWidgets.Contains(name)));
        return type == typeof(GameObject) ? obj : Add(obj, type);
    }

    static Component Add(GameObject obj, Type type)
    {
        // Calls the generic AddComponent with a type known only at run time and returns the new
        // component.
        return (Component)typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(type).Invoke(obj, null);
    }

    static void Pet(GameObject pet, string tag, float x, GameObject parent)
    {
        // The tag and a 0.3 by 0.3 box let each pet be found by tag and hit by raycasts.
        pet.tag = tag;
        pet.transform.parent = parent == null ? null : parent.transform;
        pet.transform.position = new Vector3(x, -0.5f, 0f);
        pet.AddComponent<BoxCollider>().size = new Vector3(0.3f, 0.3f, 1f);
    }

    /// <summary>
    /// A drag tool: its script, a sprite and a box, and the name its raycast looks for. Its fields
    /// point at the GameManager's own objects where one fits, the rest get their own, named by the
    /// tool's field ("Bath.percent1").
    /// </summary>
    static void Tool(GameObject tool, string name, Type script, params (string field, object value)[] shared)
    {
        // First throws when tool is not a value in Named, so tool must be a GameObject that Fill
        // created. Its key, such as "helper1Bath", becomes the prefix for the script's fields.
        string field = Named.First(pair => pair.Value == tool).Key;
        tool.name = name;
        tool.AddComponent<BoxCollider>().size = new Vector3(0.2f, 0.2f, 1f);
        tool.AddComponent<UISprite>();
        Component component = Add(tool, script);
        // Shared values are set before Fill, so Fill sees those fields as filled and does not
        // replace them with new objects.
        foreach (var (shares, value) in shared)
        {
            script.GetField(shares).SetValue(component, value);
        }
        Fill(component, field + ".");
    }

    /// <summary>
    /// Returns the component on a fresh GameObject that is not registered in Named.
    /// </summary>
    static T Timer<T>(string name) where T : MonoBehaviour, new()
    {
        return new GameObject(name).AddComponent<T>();
    }

    /// <summary>
    /// Make registers it in Named and leaves it hidden at load. The UIWidget gives it an alpha that
    /// Session reports and room switching sets.
    /// </summary>
    static GameObject Indicator(string name)
    {
        GameObject indicator = Make(typeof(GameObject), name) as GameObject;
        indicator.AddComponent<UIWidget>();
        return indicator;
    }
}
