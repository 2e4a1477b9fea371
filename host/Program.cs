// The program's start: it does Unity's part and no more. It sets the server address from
// `--server URL`, builds the first scene (Scene.Build), runs frames and reads typed commands so a
// person can play:
//   click NAME        clicks the active object NAME (its button or listener)
//   click X,Y         clicks the immediate-mode GUI at the point (X, Y)
//   type NAME TEXT    types TEXT into the input field NAME (or the GUI's text field at X,Y)
//   frames N          runs N frames (30 a second, in real time)
//   show              prints the active objects and their labels' text, then what the GUI drew
//   quit              ends the program (so does the end of the input)
using System;
using System.IO;
using System.Text;
using System.Threading;
using UnityEngine;

namespace Host
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string server = null;
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--server" && i + 1 < args.Length) server = args[++i];
                else if (args[i] == "--data" && i + 1 < args.Length) Application.persistentDataPath = args[++i];
            }
            if (server == null)
            {
                Console.Error.WriteLine("usage: Host --server URL [--data FOLDER]");
                return 2;
            }

            Scene.SetServer(server);
            Scene.Build();
            RunFrames(30);
            Console.WriteLine("ready: click NAME|X,Y | type NAME|X,Y TEXT | frames N | show | quit");

            string line;
            while ((line = Console.ReadLine()) != null && !Application.isQuitting)
            {
                line = line.Trim();
                if (line.Length == 0) continue;
                if (line == "quit") break;
                Console.WriteLine(Run(line));
            }
            return 0;
        }

        /// <summary>Carries out one typed command; tells what it did.</summary>
        public static string Run(string line)
        {
            string[] parts = line.Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
            switch (parts[0])
            {
                case "click":
                    if (parts.Length < 2) return "click NAME";
                    Vector2 at;
                    if (Point(parts[1], out at))
                    {
                        GUI.Click(at.x, at.y);
                        RunFrames(1);
                        return "clicked at " + parts[1];
                    }
                    GameObject target = GameObject.Find(parts[1]);
                    if (target == null) return "no active object " + parts[1];
                    if (!UICamera.Click(target)) return "not clickable (collider off): " + parts[1];
                    RunFrames(1);
                    return "clicked " + parts[1];
                case "type":
                    if (parts.Length < 2) return "type NAME TEXT";
                    if (Point(parts[1], out at))
                    {
                        GUI.Type(at.x, at.y, parts.Length > 2 ? parts[2] : string.Empty);
                        RunFrames(1);
                        return "typed at " + parts[1];
                    }
                    GameObject field = GameObject.Find(parts[1]);
                    UIInput input = field == null ? null : field.GetComponent<UIInput>();
                    if (input == null) return "no active input " + parts[1];
                    input.value = parts.Length > 2 ? parts[2] : string.Empty;
                    return "typed into " + parts[1];
                case "frames":
                    int n;
                    if (parts.Length < 2 || !int.TryParse(parts[1], out n)) return "frames N";
                    RunFrames(n);
                    return "ran " + n + " frames";
                case "show":
                    return Show();
                default:
                    return "commands: click NAME | type NAME TEXT | frames N | show | quit";
            }
        }

        /// <summary>Runs n frames at the frame rate, so that answers from the server come in between.</summary>
        public static void RunFrames(int n)
        {
            for (int i = 0; i < n && !Application.isQuitting; i++)
            {
                Engine.Frame();
                Thread.Sleep((int)(Engine.FrameTime * 1000));
            }
        }

        /// <summary>The active objects, indented under their parents, with their labels' and inputs' text.</summary>
        public static string Show()
        {
            StringBuilder sb = new StringBuilder();
            foreach (GameObject root in Engine.roots.ToArray())
                Show(root.transform, 0, sb);
            foreach (string drawn in GUI.Drawn)
                sb.Append("GUI  \"").Append(drawn.Replace("\n", " | ")).AppendLine("\"");
            return sb.ToString().TrimEnd();
        }

        /// <summary>"X,Y": a point of the immediate-mode GUI.</summary>
        static bool Point(string text, out Vector2 at)
        {
            string[] xy = text.Split(',');
            float x = 0, y = 0;
            at = Vector2.zero;
            if (xy.Length != 2 || !float.TryParse(xy[0], out x) || !float.TryParse(xy[1], out y)) return false;
            at = new Vector2(x, y);
            return true;
        }

        static void Show(Transform t, int depth, StringBuilder sb)
        {
            if (!t.gameObject.activeSelf) return;
            sb.Append(' ', depth * 2).Append(t.name);
            UILabel label = t.GetComponent<UILabel>();
            if (label != null && label.text.Length > 0) sb.Append("  \"").Append(label.text).Append('"');
            UIInput input = t.GetComponent<UIInput>();
            if (input != null) sb.Append("  [").Append(input.value).Append(']');
            sb.AppendLine();
            foreach (Transform child in t) Show(child, depth + 1, sb);
        }
    }
}
