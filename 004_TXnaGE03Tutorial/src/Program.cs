namespace TXnaGE03Tutorial
{
#if WINDOWS || XBOX
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        static void Main(string[] args)
        {
            using (MyApplication game = new MyApplication())
            {
                game.Run();
            }
        }
    }
#endif
}
