/*
 * Hosts one scene of the game's scripts at a time and drives them frame by frame from typed
 * commands. Load builds one GameObject per script from the Scenes table. It adds the component the
 * script looks up on itself, fills public component and array fields with named placeholders, and
 * sets a few inspector values. Frame calls Start once per script and then Update on enabled
 * scripts, runs an optional click or slider move, clears pressed keys and loads any scene
 * requested through SceneManager.PendingScene. Run parses wait, press, slide and show; any other
 * word is clicked as a method of the first script that declares it. The started set ties these
 * together: Load empties it, and Run and Deliver read an empty set as a freshly loaded scene that
 * has not had a frame yet.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

namespace Example
{
    /// <summary>
    /// Does the engine's part for the game's scripts: loads a scene by name, runs frames, delivers
    /// clicks, keys and slider moves, and prints what is on screen.
    /// </summary>
    public class Engine
    {
        /// <summary>
        /// Each frame advances Time.deltaTime by this much, and Wait turns seconds into frames with
        /// it: 0.5 seconds gives 25 frames.
        /// </summary>
        public const float FrameSeconds = 0.02f;

        /// <summary>The scripts of each scene, in the order they start and update.</summary>
        static readonly Type[] AreaMenu = { typeof(MainMenu00), typeof(PuppyInfo), typeof(PuppyCardShower), typeof(MusicList), typeof(MusicSoundController), typeof(SoundFXController), typeof(GlobalSaveLoad) };
        /// <summary>
        /// Race scenes differ only in the stage script. It sits fourth, after the three slot
        /// textures, so those start and update before it in every frame.
        /// </summary>
        static Type[] RaceScene(Type stage) => new[] { typeof(SlotTexture02), typeof(SlotTexture03), typeof(SlotTexture04), stage, typeof(PlayerTexture), typeof(ScootWayNavigator), typeof(SoundFXController), typeof(MusicSoundController), typeof(GlobalSaveLoad) };
        /// <summary>
        /// A name missing from this table makes Load print "no such scene" and leave the scene
        /// empty. The five menu scenes share the same AreaMenu array.
        /// </summary>
        static readonly Dictionary<string, Type[]> Scenes = new Dictionary<string, Type[]>
        {
            ["Splash"] = new[] { typeof(GameStartControl2) },
            ["Splash2"] = new[] { typeof(GameStartControl), typeof(GlobalSaveLoad) },
            ["Resolution"] = new[] { typeof(ResolutionCanger) },
            ["CenterStar"] = new[] { typeof(MainAreaLoaderMenu), typeof(SunnySandsMnuLocked), typeof(ByteCityMnuUnlocked), typeof(RainbowHillsMnuUnlocked), typeof(MtScooterMnuUnlocked), typeof(LoadExample), typeof(MusicSoundController), typeof(GlobalSaveLoad) },
            ["MainMenus"] = AreaMenu,
            ["MainMenus02"] = AreaMenu,
            ["MainMenus03"] = AreaMenu,
            ["MainMenus04"] = AreaMenu,
            ["MainMenus05"] = AreaMenu,
            ["WaterWoods"] = RaceScene(typeof(GameStage)),
            ["SunnySands"] = RaceScene(typeof(GameStage)),
            ["ByteCity"] = RaceScene(typeof(GameStage)),
            ["RainbowHills"] = RaceScene(typeof(GameStage2)),
            ["MtScooter"] = RaceScene(typeof(GameStage2)),
            ["StoreWindows"] = new[] { typeof(StoreMenuController), typeof(PuppyInfo), typeof(PuppyShower), typeof(MusicShower), typeof(AreaShower), typeof(MusicPlayerStore), typeof(GlobalSaveLoad) },
            ["CardCenter"] = new[] { typeof(CardCenterMainController) },
            ["Credits"] = new[] { typeof(CreditsChanger) },
        };

        /// <summary>The engine component each script asks for with GetComponent on its own object.</summary>
        static readonly Dictionary<Type, Type> OwnComponent = new Dictionary<Type, Type>
        {
            [typeof(MusicSoundController)] = typeof(AudioSource),
            [typeof(SoundFXController)] = typeof(AudioSource),
            [typeof(MusicPlayerStore)] = typeof(AudioSource),
            [typeof(PlayerTexture)] = typeof(Renderer),
            [typeof(SlotTexture02)] = typeof(Renderer),
            [typeof(SlotTexture03)] = typeof(Renderer),
            [typeof(SlotTexture04)] = typeof(Renderer),
            [typeof(ScootWayNavigator)] = typeof(NavMeshAgent),
        };

        /// <summary>How many placeholders an array field gets: by "Script.Field", else by field name.</summary>
        static readonly Dictionary<string, int> ArraySizes = new Dictionary<string, int>
        {
            ["PuppyShower.CardFace"] = 15,
            ["AreaShower.CardFace"] = 5,
            ["PuppyCardShower.CardFace"] = 20,
            ["CardFace"] = 2,
            ["CardFace01"] = 4,
            ["CardFace02"] = 4,
            ["CardFace03"] = 4,
            ["CardFace04"] = 4,
            ["CardFace05"] = 4,
            ["PlayerTexture.DaSkins"] = 20,
            ["DaSkins"] = 2,
            ["Music"] = 13,
            ["SFX"] = 4,
            ["target"] = 50,
        };

        /// <summary>A click on a handler is refused while the button bound to it ("Script.Field") can't be pressed.</summary>
        static readonly Dictionary<string, string> BoundButtons = new Dictionary<string, string>
        {
            ["PuppiesBuyCoinB"] = "PuppyShower.PuppiesBuyButtonCoin",
            ["PuppiesBuyStarB"] = "PuppyShower.PuppiesBuyButtonStar",
            ["MusicBuyCoinB"] = "MusicShower.MusicBuyButtonCoin",
            ["MusicBuyStarB"] = "MusicShower.MusicBuyButtonStar",
            ["AreaBuyCoinB"] = "AreaShower.AreaBuyButtonCoin",
            ["AreaBuyStarB"] = "AreaShower.AreaBuyButtonStar",
            ["MMPuppiesButton"] = "StoreMenuController.AMMPuppiesButton",
            ["MMMusicButton"] = "StoreMenuController.AMMMusicButton",
            ["MMAreasButton"] = "StoreMenuController.AMMAreasButton",
            ["MMCoinsButton"] = "StoreMenuController.MMCoinButton",
            ["QuitProgram"] = "MainAreaLoaderMenu.BQuit",
        };

        /// <summary>
        /// Includes non-public methods, so Call also finds private Start and Update methods.
        /// </summary>
        const BindingFlags AnyInstance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        readonly TextWriter output;
        /// <summary>
        /// Scripts whose Start has already run. Load clears it, so every script of a new scene
        /// starts on the next frame.
        /// </summary>
        readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();

        public string Scene { get; private set; }

        /// <summary>
        /// Wait, Run and Deliver stop running frames once this is true.
        /// </summary>
        public bool Quit { get { return Application.QuitRequested; } }

        /// <summary>Starts with nothing loaded, keeping PlayerPrefs in the given file.</summary>
        public Engine(string prefsFile, TextWriter output)
        {
            // The rest of this constructor resets static state, so a new Engine sees no keys,
            // scene change or quit request left by an earlier one.
            this.output = output;
            Time.deltaTime = FrameSeconds;
            Input.KeysDown.Clear();
            SceneManager.PendingScene = null;
            Application.QuitRequested = false;
            // Setting the path also loads the values already stored in that file.
            PlayerPrefs.path = prefsFile;
        }

        /// <summary>The scripts of the loaded scene, in scene order.</summary>
        public IEnumerable<MonoBehaviour> Scripts
        {
            // Enumerating this copies the object list first, so objects created during enumeration
            // don't disturb it. Scripts come in object order, then component order, and only
            // MonoBehaviour components count.
            get { return GameObject.SceneObjects.ToArray().SelectMany(o => o.GetComponents()).OfType<MonoBehaviour>(); }
        }

        public T Script<T>() where T : MonoBehaviour
        {
            // Returns null when the loaded scene has no script of that type.
            return Scripts.OfType<T>().FirstOrDefault();
        }

        /// <summary>Replaces the scene: each script on its own object, its fields wired as the scene would.</summary>
        public void Load(string scene)
        {
            // The old scene is cleared before the name is checked. An unknown name therefore
            // leaves an empty scene, with Scene still set to that name.
            GameObject.SceneObjects.Clear();
            started.Clear();
            Scene = scene;
            output.WriteLine("scene " + scene);
            if (!Scenes.TryGetValue(scene, out Type[] scripts))
            {
                output.WriteLine("no such scene: " + scene);
                return;
            }
            foreach (Type type in scripts)
            {
                GameObject gameObject = new GameObject(type.Name);
                // The component the script looks up on its own object is added first, so it is
                // already on the object when the script is attached.
                if (OwnComponent.TryGetValue(type, out Type own)) gameObject.AddComponent(own);
                Component script = gameObject.AddComponent(type);
                // Only public instance fields get placeholders. A null placeholder leaves the
                // field as the script initialised it.
                foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public))
                {
                    object value = Placeholder(type, field);
                    if (value != null) field.SetValue(script, value);
                }
                // Runs after the placeholders, so these fixed values are the last ones set.
                SetInspectorValues(script);
            }
        }

        static object Placeholder(Type script, FieldInfo field)
        {
            Type type = field.FieldType;
            // Each component field gets its own new object named after the field. The component of
            // the requested type is picked out from among that object's components.
            if (typeof(Component).IsAssignableFrom(type)) return new GameObject(field.Name, type).GetComponents().First(type.IsInstanceOfType);
            if (!type.IsArray) return null;
            // A "Script.Field" entry wins over a plain field name. For example,
            // PuppyShower.CardFace gets 15, while MainMenu00.CardFace falls back to "CardFace" and
            // gets 2. Arrays listed under neither key stay untouched.
            if (!ArraySizes.TryGetValue(script.Name + "." + field.Name, out int size) && !ArraySizes.TryGetValue(field.Name, out size)) return null;
            Type element = type.GetElementType();
            Array array = Array.CreateInstance(element, size);
            for (int i = 0; i < size; i++)
            {
                string name = field.Name + "[" + i + "]";
                // Transform elements are spread 10 units apart along x, so target[3] lands at (30,
                // 0, 0) and no two points coincide.
                if (element == typeof(Transform))
                {
                    Transform transform = new GameObject(name).transform;
                    transform.position = new Vector3(i * 10f, 0f, 0f);
                    array.SetValue(transform, i);
                }
                else
                {
                    // Other elements are built through a constructor taking the name string, so
                    // element 1 of CardFace is named "CardFace[1]". An element type without such a
                    // constructor makes Activator throw and stops Load.
                    array.SetValue(Activator.CreateInstance(element, name), i);
                }
            }
            return array;
        }

        /// <summary>
        /// Only these two script types get values here. Every other script keeps its field
        /// initialisers.
        /// </summary>
        static void SetInspectorValues(Component script)
        {
            if (script is GameStartControl start)
            {
                start.BuildType = "0";
                start.Version = "1.0";
                start.IsTesting = false;
            }
            else if (script is CreditsChanger credits)
            {
                credits.TimetoShow = 5;
            }
        }

        /// <summary>One frame: Start for scripts that have not started, Update for enabled ones, then a pending scene change.</summary>
        public void Frame()
        {
            Frame(null);
        }

        /// <summary>A frame in which a click or slider move comes after the scripts' Updates, as from the engine's event system.</summary>
        void Frame(Action uiEvent)
        {
            // The script list is taken once, so scripts created during this frame first start on
            // the next one.
            MonoBehaviour[] scripts = Scripts.ToArray();
            foreach (MonoBehaviour script in scripts)
            {
                // HashSet.Add is true only the first time, so Start runs exactly once per script,
                // whether or not the script is enabled.
                if (started.Add(script)) Call(script, "Start");
            }
            // Every Start of the frame finishes before the first Update runs.
            foreach (MonoBehaviour script in scripts)
            {
                if (script.enabled) Call(script, "Update");
            }
            // The UI event comes after all Updates, so a click sees the state those Updates just
            // left.
            if (uiEvent != null) uiEvent();
            // Clearing after the frame makes a pressed key count for one frame only.
            Input.KeysDown.Clear();
            if (SceneManager.PendingScene != null)
            {
                // The request is cleared before Load so it is not loaded again on the next frame.
                // Load itself runs no frame, so the new scripts start on the following Frame.
                string next = SceneManager.PendingScene;
                SceneManager.PendingScene = null;
                Load(next);
            }
        }

        void Call(MonoBehaviour script, string method)
        {
            // The walk goes up through base classes with DeclaredOnly so that a private Start or
            // Update declared in a base class is also found. Only the most derived parameterless
            // declaration runs, and a script without one is skipped.
            for (Type type = script.GetType(); type != null; type = type.BaseType)
            {
                MethodInfo found = type.GetMethod(method, AnyInstance | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (found == null) continue;
                Invoke(script, found, null);
                return;
            }
        }

        void Invoke(MonoBehaviour script, MethodInfo method, object[] arguments)
        {
            try
            {
                method.Invoke(script, arguments);
            }
            catch (TargetInvocationException e)
            {
                // An exception thrown inside the game's method is printed and swallowed, and the
                // frame carries on. Exceptions thrown before the call, such as a failed argument
                // conversion, are not caught here.
                output.WriteLine("exception in " + script.GetType().Name + "." + method.Name + ": " + e.InnerException.GetType().Name + ": " + e.InnerException.Message);
            }
        }

        /// <summary>Runs frames for the given time, or until the game quits.</summary>
        public void Wait(float seconds)
        {
            // The seconds are rounded to whole frames with at least one frame. 0.5 gives 25
            // frames, and 0.01 gives 0.5, which Math.Round takes to 0, so the minimum of 1
            // applies.
            int frames = Math.Max(1, (int)Math.Round(seconds / FrameSeconds));
            for (int i = 0; i < frames && !Quit; i++) Frame();
        }

        /// <summary>Runs one typed command; each runs at least one frame, and a scene it loads gets its first frame too.</summary>
        public void Run(string line)
        {
            // Afterwards, frames run while started is empty, so a scene the command loaded gets
            // its Start calls before the next command. The loop ends at once for a name missing
            // from Scenes or after a quit.
            Command(line);
            while (started.Count == 0 && Scene != null && Scenes.ContainsKey(Scene) && !Quit) Frame();
        }

        void Command(string line)
        {
            // A null separator array splits on any whitespace, and empty entries from repeated
            // spaces are dropped.
            string[] words = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0) return;
            string argument = words.Length > 1 ? words[1] : null;
            switch (words[0])
            {
                case "wait":
                    // The invariant culture makes "0.5" parse the same in every locale. A wait of
                    // 0 still runs one frame.
                    if (float.TryParse(argument, NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds)) Wait(seconds);
                    else output.WriteLine("wait takes a number of seconds");
                    return;
                case "press":
                    // Key names must match KeyCode exactly, for example "Escape". The frame runs
                    // even when the key is unknown.
                    if (Enum.TryParse(argument, out KeyCode key)) Input.KeysDown.Add(key);
                    else output.WriteLine("unknown key: " + argument);
                    Frame();
                    return;
                case "slide":
                    // The second word names the slider field and the third gives its new value.
                    Deliver(() => Slide(argument, words.Length > 2 ? words[2] : null));
                    return;
                case "show":
                    // A frame runs first, so the printed screen reflects the latest Updates.
                    Frame();
                    output.Write(Show());
                    return;
                default:
                    // Any other first word is treated as a method to click, with the second word
                    // as its argument.
                    Deliver(() => Click(words[0], argument));
                    return;
            }
        }

        /// <summary>Delivers a click or slider move, then runs the frame that shows its effect.</summary>
        void Deliver(Action uiEvent)
        {
            // When the event changed the scene, the first frame has already loaded the new one and
            // emptied started. The second frame is then skipped, and Run's loop gives the new
            // scene its frame instead.
            Frame(uiEvent);
            if (!Quit && started.Count > 0) Frame();
        }

        void Slide(string field, string value)
        {
            // The slider is matched by a field name suffix after a dot. "SoundFX" matches
            // "X.SoundFX" but not "X.MySoundFX", and the first match in scene order is used.
            Slider slider = Fields<Slider>().Where(f => f.Key.EndsWith("." + field)).Select(f => f.Value).FirstOrDefault();
            if (slider == null) output.WriteLine("no slider " + field + " in " + Scene);
            else if (!float.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out float moved)) output.WriteLine("slide takes a slider and a number");
            else slider.value = moved;
        }

        void Click(string name, string argument)
        {
            foreach (MonoBehaviour script in Scripts)
            {
                // Only public methods declared by the script's own class can be clicked. The first
                // script in scene order that declares the name wins.
                MethodInfo method = script.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (method == null) continue;
                // A bound button that is missing from the scene does not block the click. A
                // refusal ends the click without trying other scripts.
                if (BoundButtons.TryGetValue(name, out string bound))
                {
                    Button button = Fields<Button>().Where(f => f.Key == bound).Select(f => f.Value).FirstOrDefault();
                    if (button != null && (!button.interactable || !button.enabled))
                    {
                        output.WriteLine("refused: " + bound + " can't be pressed");
                        return;
                    }
                }
                ParameterInfo[] parameters = method.GetParameters();
                // The argument is checked only for one-parameter methods. Each parameter gets the
                // same argument, converted with the invariant culture, so "LoadExampleLevel
                // Credits" passes "Credits", and a method without parameters ignores the argument.
                if (parameters.Length == 1 && argument == null)
                {
                    output.WriteLine(name + " takes an argument");
                    return;
                }
                object[] arguments = parameters.Select(p => Convert.ChangeType(argument, p.ParameterType, CultureInfo.InvariantCulture)).ToArray();
                Invoke(script, method, arguments);
                return;
            }
            // Reached only when no script of the scene declares a public method with that name.
            output.WriteLine("unknown command or method in " + Scene + ": " + name);
        }

        /// <summary>The fields of type T of the scene's scripts, as "Script.Field".</summary>
        IEnumerable<KeyValuePair<string, T>> Fields<T>() where T : class
        {
            foreach (MonoBehaviour script in Scripts)
            {
                foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
                {
                    // The test is on the field's current value, not its declared type, so null
                    // fields are skipped.
                    if (field.GetValue(script) is T value) yield return new KeyValuePair<string, T>(script.GetType().Name + "." + field.Name, value);
                }
            }
        }

        /// <summary>What is on screen: canvases shown, texts, images, buttons that can't be pressed, sliders, music and sounds.</summary>
        public string Show()
        {
            // Numbers are written with the invariant culture so the output is the same in every
            // locale.
            StringWriter screen = new StringWriter(CultureInfo.InvariantCulture);
            screen.WriteLine("screen " + Scene);
            foreach (KeyValuePair<string, Component> field in Fields<Component>())
            {
                // Only the first matching case prints, so each component gives at most one line.
                switch (field.Value)
                {
                    case Canvas canvas when canvas.enabled:
                        screen.WriteLine("canvas " + field.Key);
                        break;
                    case Text text when !string.IsNullOrEmpty(text.text):
                        screen.WriteLine("text " + field.Key + ": " + text.text);
                        break;
                    case Image image when image.sprite != null || image.color.a == 0f:
                        // An image is listed only if it has a sprite or is fully transparent. A
                        // sprite-less visible image prints nothing, and a transparent one with a
                        // sprite reads e.g. "CardFace[0] hidden".
                        screen.WriteLine("image " + field.Key + ": " + (image.sprite != null ? image.sprite.name + " " : "") + (image.color.a == 0f ? "hidden" : "shown"));
                        break;
                    case Button button when !button.interactable || !button.enabled:
                        // Only buttons that can't be pressed are listed, and enabled == false wins
                        // the label over interactable.
                        screen.WriteLine("button " + field.Key + ": " + (button.enabled ? "not interactable" : "disabled"));
                        break;
                    case Slider slider:
                        screen.WriteLine("slider " + field.Key + ": " + slider.value.ToString(CultureInfo.InvariantCulture));
                        break;
                }
            }
            foreach (MonoBehaviour script in Scripts)
            {
                // Audio is read from each script's own AudioSource, the one Load attached from
                // OwnComponent, and listed only while it has a playing clip.
                AudioSource source = script.GetComponent<AudioSource>();
                if (source != null && source.playing != null)
                {
                    screen.WriteLine("audio " + script.GetType().Name + ": " + source.playing.name + " volume " + source.volume.ToString(CultureInfo.InvariantCulture));
                }
            }
            return screen.ToString();
        }
    }
}
