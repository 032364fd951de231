using System;
using System.IO;
using Microsoft.Xna.Framework;
using Titanium.XnaGameEngine;
using Xunit;

// The stand-in's keyboard, mouse and screen are the process's standard input and output.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Games.Tests
{
    /// <summary>
    /// A program on the engine, as SimpleDemo is: the test builds its scene in Initialize and looks
    /// at the engine after each frame's Draw.
    /// </summary>
    class TestGame : TXnaGE
    {
        Action<TestGame> setup;
        Action<TestGame, int> afterFrame;
        int frame;

        TestGame(Action<TestGame> setup, Action<TestGame, int> afterFrame)
        {
            this.setup = setup;
            this.afterFrame = afterFrame;
        }

        protected override void Initialize()
        {
            base.Initialize();
            setup(this);
        }

        protected override void Draw(GameTime gameTime)
        {
            base.Draw(gameTime);
            if (afterFrame != null)
                afterFrame(this, ++frame);
        }

        /// <summary>Runs the game with one frame per input line; returns the printed frame lines.</summary>
        public static string[] Run(string input, Action<TestGame> setup, Action<TestGame, int> afterFrame = null)
        {
            using (TestGame game = new TestGame(setup, afterFrame))
                return RunGame(game, input);
        }

        public static string[] RunGame(Game game, string input)
        {
            TextReader stdin = Console.In;
            TextWriter stdout = Console.Out;
            StringWriter output = new StringWriter();
            try
            {
                Console.SetIn(new StringReader(input));
                Console.SetOut(output);
                game.Run();
            }
            finally
            {
                Console.SetIn(stdin);
                Console.SetOut(stdout);
            }
            return output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>A scene, made active, with the camera at the position looking at the target.</summary>
        public Scene CreateActiveScene(Vector3 cameraPosition, Vector3 cameraTarget)
        {
            Scene scene = SceneManager.CreateScene("test");
            SceneManager.ActivateScene(scene, true);
            CreateCamera(cameraPosition, cameraTarget, 1, 1000);
            return scene;
        }
    }
}
