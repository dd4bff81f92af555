// The host: does Unity's part for the viewer. It builds the minimal scene, starts AppRoot, runs its frames
// and feeds it the user's taps, clicks and keys, one command a line; after each command it prints the frame.
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Host
{
    /// <summary>
    /// Each name must match a public field of AppRoot exactly: the constructor sets those fields by
    /// reflection, and Type.GetField returns null for an unknown name, so SetValue would then throw
    /// NullReferenceException.
    /// </summary>
    static readonly string[] ButtonNames = { "ExitBut", "ResetBut", "ShowBut", "FadeBut", "HideBut", "SoundBut", "HelpBut",
        "LangBut", "SearchBut", "LayerBut", "SettingBut", "InfoBut", "QuizBut" };

    public AppRoot App;
    public GameObject Root;
    int frameNo;

    public Host(string saveDir)
    {
        // The invariant culture makes the numbers and vectors that Print writes use a dot as the
        // decimal separator, whatever the machine's locale.
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        // Engine state is static, so it is reset first: ClearScene also drops Camera.main, so the
        // camera made below becomes the main one, and touches and keys left by an earlier host are
        // cleared.
        GameObject.ClearScene();
        // The save directory is set and created before App.Start runs, so anything saved goes
        // under saveDir.
        Application.persistentDataPath = saveDir;
        System.IO.Directory.CreateDirectory(saveDir);
        Screen.width = 1280;
        Screen.height = 720;
        Screen.dpi = 96;
        Input.touches.Clear();
        Input.keys.Clear();
        GUI.skin = new GUISkin();

        // With identity rotation, the camera at z = -5 looks along +z toward the model tree, whose
        // root sits at the origin.
        new GameObject("Main Camera").AddComponent<Camera>().transform.position = new Vector3(0, 0, -5);
        new GameObject("EventSystem").AddComponent<EventSystem>();

        Root = new GameObject("Anatomy");
        // Group makes and returns an empty child. A second model in an existing group reaches that
        // group with Transform.Find instead, as for skull below, because Group would add a second
        // object with the same name.
        Transform skeletal = Group(Root.transform, "Skeletal");
        Transform axial = Group(skeletal, "Axial"), appendicular = Group(skeletal, "Appendicular");
        Model(Group(axial, "skull"), "Frontal", 0, 2.2f, 0.6f, 0.3f);
        Model(axial.Find("skull"), "Mandible", 0, 1.6f, 0.5f, 0.25f);
        Model(Group(axial, "thoracic cage"), "True ribs L", 0.8f, 0.6f, 0.5f, 0.6f);
        Model(Group(axial, "spine"), "C01 Atlas", 0, 1.1f, 0.3f, 0.1f);
        Model(Group(appendicular, "upper limb"), "Humerus L", 2.2f, 0.5f, 0.25f, 1f);
        Model(appendicular.Find("upper limb"), "Humerus R", -2.2f, 0.5f, 0.25f, 1f);
        Model(Group(appendicular, "shoulder girdle"), "Clavicle L", 1.3f, 1.3f, 0.6f, 0.15f);
        Model(Group(appendicular, "lower limb"), "Femur L", 1f, -1.8f, 0.3f, 1f);
        Model(appendicular.Find("lower limb"), "Femur R", -1f, -1.8f, 0.3f, 1f);
        Model(Group(appendicular, "pelvic girdle"), "Ilium L", 0.8f, -0.6f, 0.5f, 0.5f);
        foreach (var system in new[] { "Muscular", "Circulatory", "Digestive", "Nervous", "Respiratory", "Urogenital" })
            Group(Root.transform, system);
        // These inactive groups are skipped by GameObject.Find, GetComponentsInChildren and
        // raycasts.
        Group(Root.transform, "ear").gameObject.SetActive(false);
        Group(Root.transform, "eye").gameObject.SetActive(false);

        var menu = new GameObject("MenuCanvas");
        var viewer = new GameObject("MainUI");
        MakeButton(menu.transform, "StartBut").onClick.AddListener(() => { menu.SetActive(false); viewer.SetActive(true); });

        // Nothing calls Start on its own, so the host calls it once every field and button is in
        // place.
        App = new GameObject("AppRoot").AddComponent<AppRoot>();
        App.HighlightedMat = new Material { name = "HighlightedMat" };
        App.mainUIObj = viewer;
        App.MenuCanvas = menu;
        foreach (var name in ButtonNames)
            typeof(AppRoot).GetField(name).SetValue(App, MakeButton(viewer.transform, name));
        App.Start();
    }

    static Transform Group(Transform parent, string name)
    {
        var go = new GameObject(name);
        go.transform.parent = parent;
        return go.transform;
    }

    // A blank model at a point of the model's own frame (x toward its left), seen from the front once Start has turned it.
    public static GameObject Model(Transform parent, string name, float x, float y, float width, float height)
    {
        var go = new GameObject(name);
        go.AddComponent<Renderer>().material = new Material { name = "Mat " + name };
        go.AddComponent<Collider>();
        go.transform.parent = parent;
        // The scale is the box size, since Renderer and Collider bounds are localScale about the
        // position: Frontal is a 0.6 by 0.3 box, 0.2 deep.
        go.transform.localScale = new Vector3(width, height, 0.2f);
        go.transform.localPosition = new Vector3(-x, y, 0);
        return go;
    }

    static Button MakeButton(Transform parent, string name)
    {
        var go = new GameObject(name);
        go.AddComponent<RectTransform>();
        go.AddComponent<Image>();
        go.transform.parent = parent;
        return go.AddComponent<Button>();
    }

    /// <summary>
    /// One frame: the touches replace the last frame's, and the mouse follows the first touch or
    /// else keeps its last position. Update runs next, then GUI state is reset just before OnGUI,
    /// so drawn holds only this OnGUI's controls.
    /// </summary>
    void Frame(params Touch[] touches)
    {
        Input.touches = touches.ToList();
        if (touches.Length > 0) Input.mousePosition = touches[0].position;
        App.Update();
        GUI.BeginFrame();
        App.OnGUI();
        frameNo++;
    }

    static Touch T(float x, float y, TouchPhase phase, float dx = 0, float dy = 0) =>
        new Touch { position = new Vector2(x, y), deltaPosition = new Vector2(dx, dy), phase = phase };

    // One command; answers with the frame it leaves.
    public string Run(string line)
    {
        // Words are split on single spaces, so two spaces in a row give an empty word that F
        // cannot parse.
        string[] w = line.Trim().Split(' ');
        float F(int i) => float.Parse(w[i], CultureInfo.InvariantCulture);
        switch (w[0])
        {
            case "press":
                // Find sees only active objects, so a button whose canvas is hidden gives the
                // message; a frame runs either way.
                var but = GameObject.Find(w[1])?.GetComponent<Button>();
                if (but != null) but.onClick.Invoke();
                else Console.WriteLine("no active button " + w[1]);
                Frame();
                break;
            case "tap":
                Frame(T(F(1), F(2), TouchPhase.Began));
                Frame(T(F(1), F(2), TouchPhase.Ended));
                break;
            case "drag":
                Frame(T(F(1), F(2), TouchPhase.Began));
                // Ten Moved frames each cover a tenth of the way and report that tenth as delta.
                // For example, drag 100 100 200 300 reports (110, 120), (120, 140) … (200, 300),
                // each with delta (10, 20), then Ended at (200, 300).
                for (int i = 1; i <= 10; i++)
                    Frame(T(F(1) + (F(3) - F(1)) * i / 10, F(2) + (F(4) - F(2)) * i / 10, TouchPhase.Moved, (F(3) - F(1)) / 10, (F(4) - F(2)) / 10));
                Frame(T(F(3), F(4), TouchPhase.Ended));
                break;
            case "pinch":
                Frame(T(F(1), F(2), TouchPhase.Began), T(F(3), F(4), TouchPhase.Began));
                for (int i = 1; i <= 10; i++)
                    Frame(T(F(1) + (F(5) - F(1)) * i / 10, F(2) + (F(6) - F(2)) * i / 10, TouchPhase.Moved, (F(5) - F(1)) / 10, (F(6) - F(2)) / 10),
                          T(F(3) + (F(7) - F(3)) * i / 10, F(4) + (F(8) - F(4)) * i / 10, TouchPhase.Moved, (F(7) - F(3)) / 10, (F(8) - F(4)) / 10));
                Frame(T(F(5), F(6), TouchPhase.Ended), T(F(7), F(8), TouchPhase.Ended));
                break;
            case "click":
                // The click lasts one frame. The first drawn control containing it takes it and
                // clears it, and it is cleared afterwards so later frames click nothing.
                GUI.click = new Vector2(F(1), F(2));
                Frame();
                GUI.click = null;
                break;
            case "type":
                GUI.typeAt = new Vector2(F(1), F(2));
                // Everything after the two coordinates is the text: type 400 300 hello world types
                // hello world.
                GUI.typed = string.Join(" ", w.Skip(3));
                Frame();
                GUI.typeAt = null;
                break;
            case "key":
                // A key runs no frame: it stays held through the frames of the next command and is
                // then cleared. Names other than escape must match a KeyCode member exactly, case
                // included.
                Input.keys.Add(w[1] == "escape" ? KeyCode.Escape : Enum.Parse<KeyCode>(w[1]));
                return "";
            case "frames":
                // Runs n - 1 frames because the trailing frame below makes the n-th; frames 1 or
                // less still runs one.
                for (int i = int.Parse(w[1]); i > 1; i--) Frame();
                break;
            default:
                return "unknown command: " + line + "\n";
        }
        Frame();  // the frame that shows what the command did
        // Keys are cleared only after the trailing frame, so a key given by the key command is
        // down in every frame of the command that follows.
        Input.keys.Clear();
        return Print();
    }

    /// <summary>
    /// Lists what the last frame drew, the active buttons of menu and viewer in tree order, each
    /// active model with its material and the screen point of its bounds' centre, and the camera
    /// position.
    /// </summary>
    string Print()
    {
        var sb = new StringBuilder($"frame {frameNo}\n");
        foreach (var d in GUI.drawn) sb.Append("  gui ").Append(d).Append('\n');
        sb.Append("  buttons:");
        foreach (var b in App.MenuCanvas.GetComponentsInChildren<Button>().Concat(App.mainUIObj.GetComponentsInChildren<Button>()))
            sb.Append(' ').Append(b.gameObject.name);
        sb.Append('\n');
        foreach (var t in Root.GetComponentsInChildren<Transform>())
        {
            var r = t.gameObject.GetComponent<Renderer>();
            if (r == null) continue;
            Vector3 p = Camera.main.WorldToScreenPoint(r.bounds.center);
            sb.Append($"  model {t.gameObject.name} | {r.material?.name} | {p.x:F0} {p.y:F0}\n");
        }
        sb.Append($"  camera {Camera.main.transform.position}\n");
        return sb.ToString();
    }

    public static void Main(string[] args)
    {
        var host = new Host(args.Length > 0 ? args[0] : "save");
        string line;
        while ((line = Console.ReadLine()) != null)
            if (line.Trim() != "") Console.Write(host.Run(line));
    }
}
