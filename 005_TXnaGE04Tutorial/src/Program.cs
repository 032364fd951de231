namespace TXnaGE04Tutorial
{
    /// <summary>
    /// Main Entry
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Main Entry routine
        /// </summary>
        private static void Main(string[] args)
        {
            // The using block disposes the game even if Run throws.
            using (MyApplication game = new MyApplication())
            {
                game.Run();
            }
        }
    }
}
