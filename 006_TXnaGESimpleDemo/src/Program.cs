/*
 * Creates the demo game, runs it until it exits, then disposes it.
 */
using Microsoft.Xna.Framework.Input;

namespace TXnaGESimpleDemo {
    static class Program {
        static void Main(string[] args) {
            using(SimpleDemo game = new SimpleDemo()) {
                game.Run();
            }
        }
    }
}
