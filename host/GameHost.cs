using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Entitas;
using Rewired;
using SickDev.CommandSystem;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Velravex.Host
{
    /// <summary>
    /// Runs the game headless, doing Unity's part: loads scenes by name (built by <see cref="Scenes"/>), runs frames
    /// in Unity's order with a fixed delta time, and takes script lines (input, console commands, dumps).
    /// Script lines: "frames N", "press P ACTION", "release P ACTION", "axis P ACTION VALUE" (P = 0-3 or "system",
    /// ACTION = a RewiredConsts.Action or RInput constant name), "connect P", "disconnect P", "command LINE",
    /// "dump game|input|ui|state [Component]", "scenes", "load SCENE", "objects PATH [DEPTH]", "saved KEY", "# comment".
    /// </summary>
    public sealed class GameHost
    {
        private static GameHost current;
        private static bool logHooked;

        private readonly Dictionary<int, Joystick> joysticks = new Dictionary<int, Joystick>();

        /// <summary>False when writing to the console: the Debug stand-in already prints the log there.</summary>
        private readonly bool writeLog;

        private GameHost(TextWriter output)
        {
            Output = output ?? Console.Out;
            writeLog = output != null;
        }

        /// <summary>Where command results, dumps and (when given to Start) the game's log are written.</summary>
        public TextWriter Output { get; }

        /// <summary>The folder Application.persistentDataPath points at for this start.</summary>
        public string DataPath { get; private set; }

        public Contexts Contexts => Contexts.sharedInstance;

        /// <summary>
        /// Resets the engine, input, contexts and settings and loads the first scene. "Initialization" is the real
        /// start (splash, then Tutorial or Lobby); any other scene is loaded beside a bare Initialization scene that
        /// only holds LateProjectController (scene loading and destroys).
        /// </summary>
        public static GameHost Start(string firstScene = Scenes.Initialization, TextWriter output = null, string assetsFolder = null)
        {
            GameHost host = new GameHost(output);
            current = host;
            if (!logHooked)
            {
                logHooked = true;
                Application.logMessageReceived += (condition, stackTrace, type) => current?.Log(condition, stackTrace, type);
            }

            EngineLoop.Reset();
            // The same dice on every start, so a script or test plays out the same way each time.
            UnityEngine.Random.InitState(0);
            EngineLoop.FrameDeltaTime = 1f / 60f;
            EngineLoop.ExecutionOrder = ScriptOrder.Of;
            _ = ReInput.players;
            ReInput.Simulation.Reset();
            ReInput.Simulation.AutoAdvance = true;
            Contexts.sharedInstance = new Contexts();

            host.DataPath = Path.Combine(Path.GetTempPath(), "velravex-host-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(host.DataPath);
            Application.persistentDataPath = host.DataPath;

            AssetFiles.Folder = assetsFolder ?? Path.Combine(AppContext.BaseDirectory, "Assets");
            AssetFiles.UseAsResourcesProvider();
            SceneManager.SceneLoader = Scenes.Build;

            if (firstScene == Scenes.Initialization)
            {
                SceneManager.LoadScene(Scenes.Initialization);
            }
            else
            {
                Scenes.WithoutSplash = true;
                SceneManager.LoadScene(Scenes.Initialization);
                Scenes.WithoutSplash = false;
                SceneManager.LoadScene(firstScene, LoadSceneMode.Additive);
            }

            return host;
        }

        public void Frames(int count)
        {
            EngineLoop.Frames(count);
        }

        /// <summary>Runs every line of a script.</summary>
        public void RunScript(TextReader script)
        {
            string line;
            while ((line = script.ReadLine()) != null)
            {
                Run(line);
            }
        }

        /// <summary>Runs one script line; errors in the line are reported on the output, not thrown.</summary>
        public void Run(string line)
        {
            line = line.Trim();
            if (line.Length == 0 || line.StartsWith("#", StringComparison.Ordinal))
            {
                return;
            }

            Output.WriteLine("> " + line);
            string[] parts = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            try
            {
                switch (parts[0].ToLowerInvariant())
                {
                    case "frames":
                        Frames(parts.Length > 1 ? int.Parse(parts[1], CultureInfo.InvariantCulture) : 1);
                        break;
                    case "press":
                        SetAxis(parts[1], ActionId(parts[2]), 1f);
                        break;
                    case "release":
                        SetAxis(parts[1], ActionId(parts[2]), 0f);
                        break;
                    case "axis":
                        SetAxis(parts[1], ActionId(parts[2]), float.Parse(parts[3], CultureInfo.InvariantCulture));
                        break;
                    case "connect":
                        Connect(PlayerId(parts[1]));
                        break;
                    case "disconnect":
                        Disconnect(PlayerId(parts[1]));
                        break;
                    case "command":
                        bool ran = CommandConsole.Execute(line.Substring(line.IndexOf(' ') + 1).Trim(), out string message);
                        Output.WriteLine(ran ? "[command] ok" + (string.IsNullOrEmpty(message) ? "" : ": " + message) : "[command] failed: " + message);
                        break;
                    case "dump":
                        Output.Write(Dump(parts[1], parts.Length > 2 ? parts[2] : null));
                        break;
                    case "scenes":
                        Output.Write(SceneList());
                        break;
                    case "load":
                        Load(parts[1]);
                        break;
                    case "objects":
                        Output.Write(Objects(parts[1], parts.Length > 2 ? int.Parse(parts[2], CultureInfo.InvariantCulture) : 1));
                        break;
                    case "inspect":
                        Output.Write(Inspect(parts[1]));
                        break;
                    case "saved":
                        Output.Write(Saved(parts[1]));
                        break;
                    default:
                        Output.WriteLine("[host] unknown command: " + parts[0]);
                        break;
                }
            }
            catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException || e is ArgumentException || e is KeyNotFoundException)
            {
                Output.WriteLine("[host] bad line '" + line + "': " + e.Message);
            }
        }

        /// <summary>
        /// Swaps the game scene the way the editor opens one: every scene but the first (Initialization) is unloaded
        /// and the named one loaded additively, both at the start of the next frame.
        /// </summary>
        public void Load(string sceneName)
        {
            for (int i = SceneManager.sceneCount - 1; i >= 1; i--)
            {
                SceneManager.UnloadSceneAsync(SceneManager.GetSceneAt(i).name);
            }

            SceneManager.LoadSceneAsync(sceneName, LoadSceneMode.Additive);
            EngineLoop.Frame();
        }

        /// <summary>The loaded scenes in order, each with its root objects (inactive ones marked).</summary>
        public string SceneList()
        {
            StringBuilder sb = new StringBuilder("[scenes]\n");
            for (int i = 0; i < SceneManager.sceneCount; i++)
            {
                Scene scene = SceneManager.GetSceneAt(i);
                sb.Append("  ").Append(i).Append(' ').Append(scene.name).Append(':');
                foreach (GameObject root in scene.GetRootGameObjects())
                {
                    sb.Append(' ').Append(root.name).Append(root.activeSelf ? "" : "(inactive)");
                }

                sb.Append('\n');
            }

            return sb.ToString();
        }

        /// <summary>
        /// What is on screen under a scene object: the object at PATH (a root object's name, then child names, split by
        /// '/'), with its children to DEPTH levels, each with its text (a TextMesh Pro text) and inactive ones marked.
        /// </summary>
        public string Objects(string path, int depth)
        {
            GameObject found = FindObject(path);
            StringBuilder sb = new StringBuilder("[objects " + path + "]\n");
            AppendObject(sb, found, 1, depth);
            return sb.ToString();
        }

        /// <summary>
        /// An object by path from a root of the loaded scenes or, as the editor lists it, of the DontDestroyOnLoad scene
        /// (found through a probe object moved there, as Unity has no other way to it).
        /// </summary>
        private static GameObject FindObject(string path)
        {
            string[] names = path.Split('/');
            GameObject found = Enumerable.Range(0, SceneManager.sceneCount).SelectMany(i => SceneManager.GetSceneAt(i).GetRootGameObjects())
                .FirstOrDefault(g => g.name == names[0]);
            if (found == null)
            {
                GameObject probe = new GameObject("probe");
                UnityEngine.Object.DontDestroyOnLoad(probe);
                found = probe.scene.GetRootGameObjects().FirstOrDefault(g => g.name == names[0]);
                UnityEngine.Object.DestroyImmediate(probe);
            }

            foreach (string name in names.Skip(1))
            {
                found = found?.transform.Find(name)?.gameObject;
            }

            if (found == null)
            {
                throw new ArgumentException("No object at '" + path + "'");
            }

            return found;
        }

        /// <summary>A scene object by path (as for Objects): its world position and, with a Rigidbody2D, its mass and drag.</summary>
        public string Inspect(string path)
        {
            GameObject found = FindObject(path);
            StringBuilder sb = new StringBuilder("[inspect " + path + "] position " + found.transform.position);
            Rigidbody2D body = found.GetComponent<Rigidbody2D>();
            if (body != null)
            {
                sb.Append(", mass ").Append(body.mass.ToString(CultureInfo.InvariantCulture))
                    .Append(", drag ").Append(body.drag.ToString(CultureInfo.InvariantCulture));
            }

            return sb.Append('\n').ToString();
        }

        private static void AppendObject(StringBuilder sb, GameObject go, int indent, int depth)
        {
            sb.Append(' ', indent * 2).Append(go.name).Append(go.activeSelf ? "" : "(inactive)");
            string text = go.GetComponent<TMPro.TMP_Text>()?.text;
            if (!string.IsNullOrEmpty(text))
            {
                sb.Append(" \"").Append(text).Append('"');
            }

            // A view's effects: its animator's state, a renderer or canvas group faded out, a circle bar's arc (the degrees
            // a CircleFillView gives its renderers), a particle system playing.
            Animator animator = go.GetComponent<Animator>();
            if (animator != null && animator.runtimeAnimatorController != null && go.GetComponent<RectTransform>() == null)
            {
                AnimatorStateInfo state = animator.GetCurrentAnimatorStateInfo(0);
                string stateName = animator.runtimeAnimatorController.States.FirstOrDefault(s => state.IsName(s.name))?.name;
                if (stateName != null)
                {
                    sb.Append(" [state ").Append(stateName).Append(']');
                }
            }

            Renderer renderer = go.GetComponent<Renderer>();
            if (renderer != null && renderer.sharedMaterial != null && renderer.sharedMaterial.color.a < 1f)
            {
                sb.Append(" [alpha ").Append(renderer.sharedMaterial.color.a.ToString("0.00", CultureInfo.InvariantCulture)).Append(']');
            }

            if (renderer != null && renderer.sharedMaterial != null && renderer.sharedMaterial.HasProperty("_Arc2"))
            {
                sb.Append(" [arc ").Append(renderer.sharedMaterial.GetInt("_Arc2")).Append(']');
            }

            CanvasGroup group = go.GetComponent<CanvasGroup>();
            if (group != null && group.alpha < 1f)
            {
                sb.Append(" [alpha ").Append(group.alpha.ToString("0.00", CultureInfo.InvariantCulture)).Append(']');
            }

            if (go.GetComponent<ParticleSystem>()?.isPlaying == true)
            {
                sb.Append(" [playing]");
            }

            sb.Append('\n');
            if (depth > 0)
            {
                for (int i = 0; i < go.transform.childCount; i++)
                {
                    AppendObject(sb, go.transform.GetChild(i).gameObject, indent + 1, depth - 1);
                }
            }
        }

        /// <summary>A saved file (Application.persistentDataPath/Saves) by its key, as the game wrote it.</summary>
        public string Saved(string key)
        {
            string file = Directory.GetFiles(Path.Combine(DataPath, "Saves"), key + ".*").FirstOrDefault()
                ?? throw new ArgumentException("Nothing saved under '" + key + "'");
            return "[saved " + key + "] " + File.ReadAllText(file) + "\n";
        }

        /// <summary>The entities of a context (game, input, ui, state), one per line; only those with the component when one is named.</summary>
        public string Dump(string contextName, string componentName = null)
        {
            IContext context = contextName.ToLowerInvariant() switch
            {
                "game" => Contexts.game,
                "input" => Contexts.input,
                "ui" => Contexts.ui,
                "state" => Contexts.state,
                _ => throw new ArgumentException("No context '" + contextName + "' (game, input, ui, state)"),
            };

            int componentIndex = -1;
            if (componentName != null)
            {
                string[] names = context.contextInfo.componentNames;
                componentIndex = Array.FindIndex(names, n => string.Equals(n, componentName, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(n + "Component", componentName, StringComparison.OrdinalIgnoreCase));
                if (componentIndex < 0)
                {
                    throw new ArgumentException("No component '" + componentName + "' in the " + contextName + " context");
                }
            }

            IEntity[] entities = ((IEnumerable<IEntity>)context.GetType().GetMethod("GetEntities", Type.EmptyTypes).Invoke(context, null))
                .OrderBy(e => e.creationIndex).ToArray();
            StringBuilder sb = new StringBuilder();
            int shown = 0;
            foreach (IEntity e in entities)
            {
                if (componentIndex >= 0 && !e.HasComponent(componentIndex))
                {
                    continue;
                }

                sb.Append("  ").Append(e).Append('\n');
                shown++;
            }

            sb.Insert(0, "[dump " + contextName + (componentName != null ? " " + componentName : "") + "] " + shown + " entities\n");
            return sb.ToString();
        }

        // ---- input ----

        private static int PlayerId(string text)
        {
            return string.Equals(text, "system", StringComparison.OrdinalIgnoreCase)
                ? ReInput.SystemPlayerId
                : int.Parse(text, CultureInfo.InvariantCulture);
        }

        /// <summary>A press on the system player comes from the joystick connected for it, if any (that device is the one that joins).</summary>
        private Controller Source(string player)
        {
            int id = PlayerId(player);
            return joysticks.TryGetValue(id, out Joystick j) ? j : null;
        }

        /// <summary>
        /// An action of player P. A pad connected with "connect P" takes it on the device, so it goes to whichever
        /// player holds that pad (the system player until P has joined, as pressing Join on a new pad does).
        /// </summary>
        private void SetAxis(string player, int actionId, float value)
        {
            int id = PlayerId(player);
            if (id != ReInput.SystemPlayerId && joysticks.TryGetValue(id, out Joystick pad))
            {
                ReInput.Simulation.SetAxis(pad, actionId, value);
                return;
            }

            ReInput.Simulation.SetAxis(id, actionId, value, Source(player));
        }

        /// <summary>
        /// A pad for player P; "connect system" plugs in one more new pad each time (its presses are the ones the
        /// system player gets), so a second pad can join.
        /// </summary>
        private void Connect(int playerId)
        {
            if (joysticks.ContainsKey(playerId) && playerId != ReInput.SystemPlayerId)
            {
                return;
            }

            joysticks[playerId] = playerId == ReInput.SystemPlayerId
                ? ReInput.Simulation.ConnectJoystick()
                : ReInput.Simulation.ConnectJoystick(playerId);
        }

        private void Disconnect(int playerId)
        {
            if (joysticks.TryGetValue(playerId, out Joystick j))
            {
                joysticks.Remove(playerId);
                ReInput.Simulation.DisconnectJoystick(j);
            }
        }

        /// <summary>An action id by constant name: RewiredConsts.Action (HORIZONTAL, UIJOIN, ...) or Velravex.RInput (JoinAction, Confirm, ...); "Join" finds JoinAction/UIJOIN.</summary>
        public static int ActionId(string name)
        {
            if (int.TryParse(name, NumberStyles.Integer, CultureInfo.InvariantCulture, out int id))
            {
                return id;
            }

            foreach (Type type in new[] { typeof(RInput), typeof(RewiredConsts.Action) })
            {
                foreach (string candidate in new[] { name, name + "Action", "UI" + name })
                {
                    FieldInfo f = type.GetFields(BindingFlags.Public | BindingFlags.Static)
                        .FirstOrDefault(x => x.IsLiteral && string.Equals(x.Name, candidate, StringComparison.OrdinalIgnoreCase));
                    if (f != null)
                    {
                        return (int)f.GetRawConstantValue();
                    }
                }
            }

            throw new ArgumentException("No Rewired action named '" + name + "'");
        }

        // ---- log ----

        private void Log(string condition, string stackTrace, LogType type)
        {
            if (!writeLog)
            {
                return;
            }

            string prefix = type switch
            {
                LogType.Log => "[log] ",
                LogType.Warning => "[warning] ",
                LogType.Error => "[error] ",
                LogType.Assert => "[assert] ",
                _ => "[exception] ",
            };
            Output.WriteLine(prefix + condition);
            if (type == LogType.Exception && !string.IsNullOrEmpty(stackTrace))
            {
                foreach (string frame in stackTrace.Split('\n').Take(6))
                {
                    Output.WriteLine("    " + frame.Trim());
                }
            }
        }
    }
}
