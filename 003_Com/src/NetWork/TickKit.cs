using Com.Cyvenex.H1.Communication;

namespace NetWork.Layer
{
    /// <summary>
    /// Asks the server for the game state (red points, free gamble, tasks, level gifts).
    /// IsRunning is false once the game data is cleaned; Apause is set when the login hands over to
    /// the game.
    /// </summary>
    public class TickKit
    {
        public static bool Apause = false;
        public static bool IsRunning = false;

        static TickKit instance;

        public static TickKit GetInstance()
        {
            if (instance == null)
                instance = new TickKit();
            return instance;
        }

        public void _AskGameState(HttpHandler handler)
        {
            NetManager.instance.SendHttp((int)NetUrl.GameState, new CSGameState(), handler, false);
        }
    }
}
