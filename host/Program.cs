// The program's start: it does Unity's part and no more.
namespace Host
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            return 0;
        }
    }
}
