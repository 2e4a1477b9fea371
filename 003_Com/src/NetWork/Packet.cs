namespace NetWork.Layer
{
    /// <summary>
    /// Called when a request sent with NetManager.SendHttp is answered: success is false when the
    /// post failed or the server answered an error, and then packet.Body is null.
    /// </summary>
    public delegate void HttpHandler(Packet packet, bool success);

    /// <summary>
    /// One answer of the server.
    /// </summary>
    public class Packet
    {
        /// <summary>
        /// The op code of the request this answers.
        /// </summary>
        public int code;

        /// <summary>
        /// The decoded reply (the request's SC partner), or null when the request failed.
        /// </summary>
        public object Body;

        public Packet(int code, object body)
        {
            this.code = code;
            Body = body;
        }
    }
}
