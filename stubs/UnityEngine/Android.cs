// Stand-in for Unity's Android bridge (AndroidJavaClass, AndroidJavaObject) and for the phone SDK
// behind it that the game calls through it: init, sign-in and billing. The SDK answers as the real
// one does, by a message to the object named in init ("objName"), with the method names the game's
// callbacks have. Sign-in answers with the user set in AndroidJavaObject.SignInUser (none set: it
// fails); billing answers unpaid unless a test's own call sets Paid. Also SystemInfo's device id.
using System;
using System.IO;
using System.Text.RegularExpressions;

namespace UnityEngine
{
    public class AndroidJavaObject
    {
        /// <summary>The phone's signed-in user, as the SDK hands it to the game; null: sign-in fails.</summary>
        public static string SignInUser;

        /// <summary>Whether a purchase is paid; only a test sets it.</summary>
        public static bool Paid;

        static string callbackObject;

        protected readonly string className;

        public AndroidJavaObject(string className, params object[] args) { this.className = className; }

        public T GetStatic<T>(string fieldName) where T : AndroidJavaObject
        {
            return (T)new AndroidJavaObject(className + "." + fieldName);
        }

        public void Call(string methodName, params object[] args)
        {
            string arg = args != null && args.Length > 0 ? Convert.ToString(args[0]) : string.Empty;
            switch (methodName)
            {
                case "init":
                case "defaultInit":
                    Match m = Regex.Match(arg, "\"objName\"\\s*:\\s*\"([^\"]*)\"");
                    callbackObject = m.Success ? m.Groups[1].Value : callbackObject;
                    Answer("initSuccess", string.Empty);
                    break;
                case "login":
                    if (SignInUser != null) Answer("loginSuccess", SignInUser);
                    else Answer("loginFialed", string.Empty);
                    break;
                case "pay":
                    Answer(Paid ? "orderSuccess" : "orderFailed", arg);
                    break;
                case "restart":
                    Answer("restart", string.Empty);
                    break;
                default:
                    Debug.Log("SDK " + methodName + " " + arg);
                    break;
            }
        }

        static void Answer(string method, string message)
        {
            GameObject target = callbackObject == null ? null : GameObject.Find(callbackObject);
            if (target == null) { Debug.LogWarning("SDK: no object " + callbackObject + " for " + method); return; }
            target.SendMessage(method, message);
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }

    public static class SystemInfo
    {
        /// <summary>An id made once for this device and kept in the data folder.</summary>
        public static string deviceUniqueIdentifier
        {
            get
            {
                string file = Path.Combine(Application.persistentDataPath, "device-id");
                if (!File.Exists(file))
                {
                    Directory.CreateDirectory(Application.persistentDataPath);
                    File.WriteAllText(file, Guid.NewGuid().ToString("N"));
                }
                return File.ReadAllText(file).Trim();
            }
        }
    }
}
