// Stand-in for XNA 3.1's GraphicsDeviceManager: the members this project calls. It registers
// itself as the game's IGraphicsDeviceService and creates the device when the game runs.
using Microsoft.Xna.Framework.Graphics;

namespace Microsoft.Xna.Framework
{
    public class GraphicsDeviceManager : IGraphicsDeviceService
    {
        GraphicsDevice graphicsDevice;

        public GraphicsDeviceManager(Game game)
        {
            PreferredBackBufferWidth = 800;
            PreferredBackBufferHeight = 600;
            SynchronizeWithVerticalRetrace = true;
            game.Services.AddService(typeof(IGraphicsDeviceService), this);
        }

        public GraphicsDevice GraphicsDevice { get { return graphicsDevice; } }
        public int PreferredBackBufferWidth { get; set; }
        public int PreferredBackBufferHeight { get; set; }
        public bool PreferMultiSampling { get; set; }
        public bool SynchronizeWithVerticalRetrace { get; set; }
        public bool IsFullScreen { get; set; }

        internal void CreateDevice()
        {
            graphicsDevice = new GraphicsDevice(PreferredBackBufferWidth, PreferredBackBufferHeight);
        }

        /// <summary>Gives the back buffer the preferred size.</summary>
        public void ApplyChanges()
        {
            graphicsDevice.PresentationParameters.BackBufferWidth = PreferredBackBufferWidth;
            graphicsDevice.PresentationParameters.BackBufferHeight = PreferredBackBufferHeight;
        }
    }
}
