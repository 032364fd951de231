// Stand-in for XNA 3.1's Game, game components, GameTime and GameWindow: the members this
// project calls. Run creates the device, calls Initialize (components first, then LoadContent),
// BeginRun, then one Update and one Draw per line of standard input (one line is one frame of
// keyboard and mouse input, see Input/InputFrame.cs), then EndRun at the end of input.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace Microsoft.Xna.Framework
{
    public class Game : IDisposable
    {
        GameServiceContainer services = new GameServiceContainer();
        GameComponentCollection components = new GameComponentCollection();
        ContentManager content;
        GameWindow window = new GameWindow();

        public Game()
        {
            content = new ContentManager(services);
            IsFixedTimeStep = true;
            TargetElapsedTime = TimeSpan.FromTicks(166667);
        }

        public GameServiceContainer Services { get { return services; } }
        public GameComponentCollection Components { get { return components; } }
        public ContentManager Content { get { return content; } }
        public GameWindow Window { get { return window; } }
        public bool IsFixedTimeStep { get; set; }
        public TimeSpan TargetElapsedTime { get; set; }

        /// <summary>The stand-in's window never loses the focus.</summary>
        public bool IsActive { get { return true; } }

        public GraphicsDevice GraphicsDevice
        {
            get
            {
                IGraphicsDeviceService service = (IGraphicsDeviceService)services.GetService(typeof(IGraphicsDeviceService));
                return service == null ? null : service.GraphicsDevice;
            }
        }

        public void Run()
        {
            GraphicsDeviceManager graphics = (GraphicsDeviceManager)services.GetService(typeof(IGraphicsDeviceService));
            graphics.CreateDevice();
            Initialize();
            BeginRun();
            Stopwatch clock = Stopwatch.StartNew();
            TimeSpan last = TimeSpan.Zero;
            // Each line of standard input is one frame, and the loop ends when input runs out,
            // unlike XNA, which keeps looping until Exit is called.
            while (InputFrame.Read(Console.In))
            {
                TimeSpan now = clock.Elapsed;
                // Every frame gets exactly one Update and one Draw, and with a fixed step the
                // elapsed time is always TargetElapsedTime; XNA instead may run several Updates
                // before a Draw to catch up when frames fall behind.
                GameTime gameTime = new GameTime(IsFixedTimeStep ? TargetElapsedTime : now - last);
                last = now;
                Update(gameTime);
                Draw(gameTime);
                GraphicsDevice.Present(graphics.SynchronizeWithVerticalRetrace);
            }
            EndRun();
        }

        protected virtual void Initialize()
        {
            foreach (IGameComponent component in components)
                component.Initialize();
            LoadContent();
        }

        protected virtual void LoadContent() { }
        protected virtual void BeginRun() { }
        protected virtual void EndRun() { }

        protected virtual void Update(GameTime gameTime)
        {
            // Components are updated in list order with no Enabled or UpdateOrder check, unlike
            // XNA, which skips disabled components and sorts by UpdateOrder.
            foreach (IGameComponent component in components)
                if (component is GameComponent)
                    ((GameComponent)component).Update(gameTime);
        }

        protected virtual void Draw(GameTime gameTime)
        {
            // Components are drawn in list order with no Visible or DrawOrder check, unlike XNA,
            // which skips hidden components and sorts by DrawOrder.
            foreach (IGameComponent component in components)
                if (component is DrawableGameComponent)
                    ((DrawableGameComponent)component).Draw(gameTime);
        }

        public void Dispose()
        {
            if (GraphicsDevice != null)
                GraphicsDevice.Dispose();
        }
    }

    public class GameTime
    {
        TimeSpan elapsedGameTime;

        public GameTime(TimeSpan elapsedGameTime)
        {
            this.elapsedGameTime = elapsedGameTime;
        }

        public TimeSpan ElapsedGameTime { get { return elapsedGameTime; } }
    }

    public class GameWindow
    {
        public string Title { get; set; }
    }

    public interface IGameComponent
    {
        void Initialize();
    }

    public class GameComponent : IGameComponent
    {
        Game game;

        public GameComponent(Game game)
        {
            this.game = game;
        }

        public Game Game { get { return game; } }

        public virtual void Initialize() { }
        public virtual void Update(GameTime gameTime) { }
    }

    public class DrawableGameComponent : GameComponent
    {
        public DrawableGameComponent(Game game)
            : base(game)
        {
        }

        public override void Initialize()
        {
            LoadContent();
        }

        protected virtual void LoadContent() { }
        public virtual void Draw(GameTime gameTime) { }
    }

    public class GameComponentCollection : List<IGameComponent>
    {
    }

    public class GameServiceContainer : IServiceProvider
    {
        Dictionary<Type, object> services = new Dictionary<Type, object>();

        public void AddService(Type type, object provider)
        {
            services.Add(type, provider);
        }

        public object GetService(Type type)
        {
            object provider;
            services.TryGetValue(type, out provider);
            return provider;
        }
    }
}
