/*
 * Builds one of each game component with its GameObjects and Texts, then wakes them through
 * reflection in three passes: every Awake, then every Initialize, then every Start. Run is the
 * entry for a typed line. It snapshots object flags, hints and saved ints, and clears the recorded
 * scene and address. Read then applies the line, one Frame runs, and Run reports the differences
 * as text. Every Make call registers its object in the objects list, and both word components read
 * the same SelectedWord Text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Does the engine's part: builds the objects that the game's scene would hold, wakes the
/// components, runs frames and reads typed lines.
/// </summary>
public class Host
{
    /// <summary>
    /// Every GameObject that Make creates, in creation order. Make is called only from the
    /// constructor, so the list's length and order are fixed afterwards, which lets Run compare its
    /// snapshot entry by entry.
    /// </summary>
    private readonly List<GameObject> objects = new List<GameObject>();
    /// <summary>
    /// Fixes the order of the lifecycle and Update calls. GameManager comes first, so its Awake,
    /// which sets GameManager.Instance through SingletonComponent, runs before any other
    /// component's Awake.
    /// </summary>
    private readonly List<MonoBehaviour> components;

    public GameManager GameManager { get; }
    public Text SelectedWord { get; }
    public SecretWords SecretWords { get; }
    public FakeSecretWords FakeSecretWords { get; }
    public CutScenes CutScenes { get; }
    public TutorialPopup TutorialPopup { get; }
    public UIScreenCutScene UIScreenCutScene { get; }

    public Host()
    {
        GameManager = new GameManager();
        // One Text is given to both SecretWords and FakeSecretWords, so a single word line is seen
        // by both in the same frame.
        SelectedWord = new Text { text = string.Empty };
        // The 38 secretWords Texts are indexed 0 to 37 by the secret command, and all four panels
        // start hidden.
        SecretWords = new SecretWords
        {
            selectedWordText = SelectedWord,
            secretWords = Texts(38),
            SecretWordCoin = Make("SecretWords.SecretWordCoin", false),
            SecretMusic = Make("SecretWords.SecretMusic", false),
            OldSecretWord = Make("SecretWords.OldSecretWord", false),
            OldSecretMusic = Make("SecretWords.OldSecretMusic", false)
        };
        // FakeWords03 gets 112 Texts, which the decoy command indexes 0 to 111.
        FakeSecretWords = new FakeSecretWords
        {
            selectedWordText = SelectedWord,
            AhromeFake = Make("FakeSecretWords.AhromeFake", false),
            FakeWords03 = Texts(112),
            FakeSecretWord = Make("FakeSecretWords.FakeSecretWord", false),
            OldSecretMusic = Make("FakeSecretWords.OldSecretMusic", false)
        };
        // Lock[0] to Lock[8] start shown and UnLock[0] to UnLock[8] start hidden.
        CutScenes = new CutScenes
        {
            Lock = Make("CutScenes.Lock", 9, i => true),
            UnLock = Make("CutScenes.UnLock", 9, i => false)
        };
        // Only entry 0 of each tutorial array starts shown, so the first page is open; Background
        // and TutorialUi also start shown.
        TutorialPopup = new TutorialPopup
        {
            TutorialsPic = Make("TutorialPopup.TutorialsPic", 4, i => i == 0),
            TutorialsText = Make("TutorialPopup.TutorialsText", 4, i => i == 0),
            Done = Make("TutorialPopup.Done", 4, i => i == 0),
            Background = Make("TutorialPopup.Background", true),
            TutorialUi = Make("TutorialPopup.TutorialUi", true)
        };
        UIScreenCutScene = new UIScreenCutScene();
        components = new List<MonoBehaviour> { GameManager, SecretWords, FakeSecretWords, CutScenes, TutorialPopup, UIScreenCutScene };

        // Each pass finishes for all components before the next pass starts, so every Awake runs
        // before any Initialize, and every Initialize before any Start. Call skips a component
        // that lacks the method.
        components.ForEach(c => Call(c, "Awake"));
        components.ForEach(c => Call(c, "Initialize"));
        components.ForEach(c => Call(c, "Start"));
    }

    /// <summary>
    /// Calls every component's Update, public or private, where it has one.
    /// </summary>
    public void Frame()
    {
        // Tests call this directly after changing state by hand, while Run calls it once after
        // each readable line.
        components.ForEach(c => Call(c, "Update"));
    }

    /// <summary>
    /// Carries out one typed line, runs a frame and returns what changed.
    /// </summary>
    public List<string> Run(string line)
    {
        List<string> output = new List<string>();
        line = line.Trim();
        // A blank line, or one starting with #, changes nothing and runs no frame, so the returned
        // list is empty.
        if (line.Length == 0 || line.StartsWith("#"))
        {
            return output;
        }

        // The snapshots limit the report to this line and its frame. The prefs copy is needed
        // because Saved returns the live dictionary, which later writes would change.
        bool[] before = objects.Select(o => o.activeSelf).ToArray();
        int hints = GameManager.NumHints;
        Dictionary<string, int> prefs = new Dictionary<string, int>(PlayerPrefs.Saved);
        // Cleared so that any scene or address reported below was requested during this line.
        SceneManager.RequestedScene = null;
        Application.OpenedUrl = null;
        // An unreadable line reports itself and runs no frame. Read's failing branches return
        // before changing any state.
        if (!Read(line))
        {
            output.Add("can't read: " + line);
            return output;
        }
        Frame();

        // Only net changes are reported, so an object switched off and back on within the frame
        // prints nothing. Example: UnLock[2] going from hidden to shown prints
        // "CutScenes.UnLock[2] on".
        for (int i = 0; i < objects.Count; i++)
        {
            if (objects[i].activeSelf != before[i])
            {
                output.Add(objects[i].name + (objects[i].activeSelf ? " on" : " off"));
            }
        }
        if (GameManager.NumHints != hints)
        {
            output.Add("hints: " + GameManager.NumHints);
        }
        // Contains compares whole key-value pairs, so a key is listed when it is new or its value
        // changed. Example: Malake going from 0 to 1 prints "pref Malake = 1".
        foreach (KeyValuePair<string, int> pref in PlayerPrefs.Saved.Where(p => !prefs.Contains(p)))
        {
            output.Add("pref " + pref.Key + " = " + pref.Value);
        }
        foreach (string key in prefs.Keys.Where(k => !PlayerPrefs.Saved.ContainsKey(k)))
        {
            output.Add("pref " + key + " deleted");
        }
        if (SceneManager.RequestedScene != null)
        {
            output.Add("scene: " + SceneManager.RequestedScene);
        }
        if (Application.OpenedUrl != null)
        {
            output.Add("opened: " + Application.OpenedUrl);
        }
        return output;
    }

    private bool Read(string line)
    {
        // The first space separates the command from the rest. For level, secret, decoy and pref
        // the rest is split once more, so the second argument keeps its inner spaces: "secret 3
        // two words" sets secretWords[3] to "two words".
        string[] words = line.Split(' ', 2);
        string rest = words.Length > 1 ? words[1].Trim() : string.Empty;
        string[] args = rest.Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
        int number;
        // Commands match case-sensitively, and each case returns whether the line could be carried
        // out.
        switch (words[0])
        {
            case "level":
                if (args.Length != 2 || !int.TryParse(args[1], out number))
                {
                    return false;
                }
                GameManager.ActiveCategory = args[0];
                GameManager.ActiveLevelIndex = number;
                return true;
            case "word":
                // The whole rest is used, so a bare "word" sets the selected word to the empty
                // string.
                SelectedWord.text = rest;
                return true;
            case "secret":
                return SetText(SecretWords.secretWords, args);
            case "decoy":
                return SetText(FakeSecretWords.FakeWords03, args);
            case "pref":
                if (args.Length != 2 || !int.TryParse(args[1], out number))
                {
                    return false;
                }
                PlayerPrefs.SetInt(args[0], number);
                return true;
            case "click":
                return Click(rest);
            case "frame":
                // Only a bare "frame" is accepted; Run then runs the frame itself.
                return rest.Length == 0;
            default:
                return false;
        }
    }

    private static bool SetText(Text[] texts, string[] args)
    {
        int index;
        // Rejects a missing text, a non-number or an out-of-range index before writing anything.
        // With 38 secret Texts, "secret 38 X" fails and "secret 37 X" succeeds.
        if (args.Length != 2 || !int.TryParse(args[0], out index) || index < 0 || index >= texts.Length)
        {
            return false;
        }
        texts[index].text = args[1];
        return true;
    }

    /// <summary>
    /// Presses the button wired to a public method with no parameters, named COMPONENT.METHOD.
    /// </summary>
    private bool Click(string name)
    {
        string[] parts = name.Split('.');
        // A name without exactly one dot, such as "SecretWords" or "a.b.c", finds no component.
        // Otherwise the first component whose short type name matches is used.
        MonoBehaviour component = components.FirstOrDefault(c => parts.Length == 2 && c.GetType().Name == parts[0]);
        // Type.EmptyTypes limits the search to parameterless methods. Without DeclaredOnly,
        // inherited public methods are found too, but private ones never are.
        MethodInfo method = component?.GetType().GetMethod(parts[1], BindingFlags.Instance | BindingFlags.Public, Type.EmptyTypes);
        if (method == null)
        {
            return false;
        }
        method.Invoke(component, null);
        return true;
    }

    private static void Call(MonoBehaviour component, string name)
    {
        // Walks from the component's own type up through its bases, checking only the methods each
        // type declares itself, because GetMethod on a derived type does not return a base's
        // private method. The first match is invoked and the walk stops; a virtual method still
        // dispatches to its override. Example: GameManager declares no Awake, so the walk reaches
        // SingletonComponent<GameManager> and invokes its protected Awake.
        for (Type type = component.GetType(); type != null; type = type.BaseType)
        {
            MethodInfo method = type.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, Type.EmptyTypes);
            if (method != null)
            {
                method.Invoke(component, null);
                return;
            }
        }
    }

    private GameObject Make(string name, bool active)
    {
        GameObject gameObject = new GameObject(name);
        gameObject.SetActive(active);
        // Registering the object here is what lets Run report its changes.
        objects.Add(gameObject);
        return gameObject;
    }

    private GameObject[] Make(string name, int count, Func<int, bool> active)
    {
        // Appends the index to each name, giving "CutScenes.Lock[0]" to "CutScenes.Lock[8]" for a
        // count of 9, and passes each index to active to get its starting state.
        return Enumerable.Range(0, count).Select(i => Make(name + "[" + i + "]", active(i))).ToArray();
    }

    /// <summary>
    /// The scene's word Texts carry no text until a line gives them one.
    /// </summary>
    private static Text[] Texts(int count)
    {
        // A fresh Text for each slot, so setting one index's text leaves the others untouched.
        return Enumerable.Range(0, count).Select(i => new Text()).ToArray();
    }
}
