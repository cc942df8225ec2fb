// The example's engine part: builds the scene that the scripts look up by name, plays their
// Start, Update, LateUpdate and OnGUI, and carries out the user's actions, one typed line each.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public class Scene
{
    const int framesPerSecond = 60;
    const BindingFlags anyInstance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

    Camera camera;

    /// <summary>
    /// Exceptions and returned values since the last action, as the engine logs them.
    /// </summary>
    List<string> log = new List<string>();

    Dictionary<GameObject, string> began = new Dictionary<GameObject, string>();

    public Scene(int width)
    {
        Screen.width = width;
        Time.deltaTime = 1f / framesPerSecond;

        camera = new GameObject("Main Camera").AddComponent<Camera>();
        camera.backgroundColor = Color.blue;
        foreach (string name in new[] { "TextPoCentru", "textButtonPolka", "Coast" })
            new GameObject(name).AddComponent<Text>();
        GameObject.Find("textButtonPolka").GetComponent<Text>().text = "Полка верхняя";
        foreach (string name in new[] { "btnShowCoastsWindow", "btnHideCoastsWindow", "btnExit", "ButtonPolka" })
            new GameObject(name).AddComponent<Button>();
        new GameObject("CoastsWindow").transform.position = new Vector3(-2400f, -350f, 0f);
        new GameObject("polkaFor100sm").AddComponent<Renderer>();
        new GameObject("polkaFor70sm").AddComponent<Renderer>();

        Baskets("basketBigType1", typeof(DispetcherBigBasketType1));
        Baskets("basketBigType2", typeof(DispetcherBigBasketType2));
        Baskets("basketSmallType1", typeof(DispetcherSmallBasketType1));
        Baskets("basketSmallType2", typeof(DispetcherSmallBasketType2));
        Baskets("bigAlgBasketBigType1", typeof(BAlgDispetcherBigBasketType1));
        Baskets("bigAlgBasketBigType2", typeof(BAlgDispetcherBigBasketType2));
        Baskets("bigAlgBasketSmallType1", typeof(BAlgDispetcherSmallBasketType1));
        Baskets("bigAlgBasketSmallType2", typeof(BAlgDispetcherSmallBasketType2));

        GameObject polkaSmall = new GameObject("polkaSmall");
        polkaSmall.AddComponent<Renderer>();
        polkaSmall.AddComponent<Animation>();
        polkaSmall.AddComponent<PolkaSmall>();

        GameObject scripts = new GameObject("Scripts");
        Buttons buttons = scripts.AddComponent<Buttons>();
        buttons.cameraMain = camera;
        scripts.AddComponent<MainController>();
        scripts.AddComponent<Specification>();
        scripts.AddComponent<ConsoleLog>();
        scripts.AddComponent<UserMessage>();
        scripts.AddComponent<Dimensions>();
        scripts.AddComponent<DispetcherBigBasketType1>();
        scripts.AddComponent<DispetcherBigBasketType2>();
        scripts.AddComponent<DispetcherSmallBasketType1>();
        scripts.AddComponent<DispetcherSmallBasketType2>();
        scripts.AddComponent<BAlgDispetcherBigBasketType1>();
        scripts.AddComponent<BAlgDispetcherBigBasketType2>();
        scripts.AddComponent<BAlgDispetcherSmallBasketType1>();
        scripts.AddComponent<BAlgDispetcherSmallBasketType2>();
        scripts.AddComponent<DispetcherPolka100sm>();
        scripts.AddComponent<DispetcherPolka70sm>();

        // The scene's OnClick entry of the shelf button.
        GameObject.Find("ButtonPolka").GetComponent<Button>().onClick.AddListener(buttons.buttonPolka);

        // The engine fills every serialized style field.
        foreach (MonoBehaviour script in Scripts())
            foreach (FieldInfo field in script.GetType().GetFields().Where(f => f.FieldType == typeof(GUIStyle)))
                field.SetValue(script, new GUIStyle());

        Call("Start");
        foreach (GameObject o in GameObject.scene)
            began[o] = State(o);
    }

    /// <summary>
    /// Puts each basket of a dispatcher at its outRama position, turned so that the dispatcher's
    /// Translate carries it towards larger world z: local down for type 1, local +x for type 2.
    /// </summary>
    static void Baskets(string name, Type dispatcher)
    {
        Quaternion turn = name.EndsWith("Type1") ? Quaternion.Euler(-90f, 0f, 0f) : Quaternion.Euler(0f, -90f, 0f);
        FieldInfo[] outRama = dispatcher.GetFields(BindingFlags.Static | BindingFlags.Public)
            .Where(f => f.Name.EndsWith("_outRama")).OrderBy(f => f.Name).ToArray();
        for (int i = 0; i < outRama.Length; i++)
        {
            GameObject basket = new GameObject(name + "." + (i + 1));
            basket.transform.position = (Vector3)outRama[i].GetValue(null);
            basket.transform.rotation = turn;
        }
    }

    static IEnumerable<MonoBehaviour> Scripts() => GameObject.scene.SelectMany(o => o.GetComponents<MonoBehaviour>()).ToList();

    void Call(string method)
    {
        foreach (MonoBehaviour script in Scripts())
        {
            MethodInfo found = script.GetType().GetMethod(method, anyInstance, Type.EmptyTypes);
            if (found != null)
                Run(() => found.Invoke(script, null));
        }
    }

    void Run(Action action)
    {
        try
        {
            action();
        }
        catch (Exception e)
        {
            Exception thrown = e is TargetInvocationException ? e.InnerException : e;
            log.Add(thrown.GetType().Name + ": " + thrown.Message);
        }
    }

    /// <summary>
    /// Plays frames: Update of all, then LateUpdate of all, then a GUI pass, until the scripts quit.
    /// </summary>
    public void Play(float seconds)
    {
        for (int frame = 0; frame < seconds * framesPerSecond && !Application.hasQuit; frame++)
        {
            Call("Update");
            Call("LateUpdate");
            GUI.drawn.Clear();
            Call("OnGUI");
            GUI.clicked = null;
        }
    }

    /// <summary>
    /// A scene button's name clicks it; "Type.method" or "Type.method text" calls that public
    /// method of the scene's component of that type; "Type.field=value" sets that public field,
    /// "Type.field" shows it; any other line clicks the GUI button of that caption in the next
    /// pass. Then plays 3 s.
    /// </summary>
    public void Do(string line)
    {
        log.Clear();
        int dot = line.IndexOf('.');
        Button button = GameObject.Find(line)?.GetComponent<Button>();
        MonoBehaviour script = dot < 0 ? null : Scripts().FirstOrDefault(s => s.GetType().Name == line.Substring(0, dot));
        if (button != null)
            Run(button.onClick.Invoke);
        else if (script != null)
            Run(() => Act(script, line.Substring(dot + 1)));
        else
            GUI.clicked = line;
        Play(3f);
    }

    void Act(MonoBehaviour script, string member)
    {
        int end = member.IndexOfAny(new[] { ' ', '=' });
        string name = end < 0 ? member : member.Substring(0, end);
        string value = end < 0 ? null : member.Substring(end + 1);
        FieldInfo field = script.GetType().GetField(name);
        if (field != null && value != null)
            field.SetValue(script, Convert.ChangeType(value, field.FieldType, CultureInfo.InvariantCulture));
        else if (field != null)
            log.Add(name + " = " + Describe(field.GetValue(script)));
        else
        {
            MethodInfo method = script.GetType().GetMethod(name, value == null ? Type.EmptyTypes : new[] { typeof(string) });
            object result = method.Invoke(script, value == null ? null : new object[] { value });
            if (result != null)
                log.Add(name + " returned " + Describe(result));
        }
    }

    static string Describe(object value)
    {
        if (value == null || value is string || value.GetType().IsPrimitive)
            return "" + value;
        if (value is IEnumerable items)
            return string.Join(" | ", items.Cast<object>()).Replace("\n", "\\n");
        return string.Join(", ", value.GetType().GetFields().Select(f => f.Name + " = " + f.GetValue(value)));
    }

    static string State(GameObject o)
    {
        Renderer renderer = o.GetComponent<Renderer>();
        Animation animation = o.GetComponent<Animation>();
        return "at " + o.transform.position
            + (renderer == null ? "" : renderer.enabled ? ", shown" : ", hidden")
            + (animation == null ? "" : ", animation played " + animation.playCount + " times");
    }

    /// <summary>
    /// What a user sees: every text, what the last GUI pass drew, the camera, and each object
    /// whose position, renderer or animation differs from how the scene began.
    /// </summary>
    public string Show()
    {
        List<string> lines = new List<string>(log);
        foreach (GameObject o in GameObject.scene.Where(o => o.GetComponent<Text>() != null))
            lines.Add(o.name + ": " + o.GetComponent<Text>().text);
        lines.AddRange(GUI.drawn);
        lines.Add("camera " + State(camera.gameObject) + ", background " + camera.backgroundColor);
        foreach (GameObject o in GameObject.scene.Where(o => o != camera.gameObject && State(o) != began[o]))
            lines.Add(o.name + " " + State(o));
        if (Application.hasQuit)
            lines.Add("the application quit");
        return string.Join("\n", lines);
    }
}
