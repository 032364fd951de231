using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace Titanium.XnaGameEngine
{
	/// <summary>
	/// This the main type for the Titanium XNA Game Engine
    /// (a pseudo early Irrlicht/Ogre3d port)
	/// </summary>
	public class TXnaGE : Game
	{
		/// <summary>
		/// initializes what is needed to drive the engine
		/// </summary>
		public TXnaGE()
		{
			Content.RootDirectory = "Content";
			// GraphicsDeviceManager must be created in the constructor, before the Game starts
			// running, or no graphics device is created for it.
			graphics = new GraphicsDeviceManager(this);
			scm = new SceneManager(this);

			// Registering the scene manager as a component lets base.Initialize, Update and Draw
			// in this class drive it without explicit calls.
			Components.Add(scm);
		}

		/// <summary>
		/// Returns reference to the GraphicsDeviceManager
		/// </summary>
		public GraphicsDeviceManager Graphics
		{
			get { return graphics; }
		}

		/// <summary>
		/// Returns a reference to the active camera
		/// </summary>
		public CameraSceneNode Camera
		{
			get { return activeCamera; }
		}

		/// <summary>
		/// Returns a reference to the SceneManager
		/// </summary>
		public SceneManager SceneManager
		{
			get { return scm; }
		}

		/// <summary>
		/// Returns the state of the keyboard
		/// </summary>
		public KeyboardState KeyBoardState
		{
			get { return kbd; }
		}

		/// <summary>
		/// Returns the EffectPool defined by the engine to support shader2.0 materials
		/// </summary>
		public EffectPool EffectPool
		{
			get { return effectPool; }
		}

		/// <summary>
		/// Returns the compiled effect used by the engine (a shader2.0-based one)
		/// </summary>
		internal Effect TXnaEffect
		{
			get { return txnaEffect; }
		}

		/// <summary>
		/// Returns the engine's shader wrapper 
		/// </summary>
		public GenericEffect TXnaGenericEffect
		{
			get { return txnaGenericEffect; }
		}

		/// <summary>
		/// Create a new camera and activates it automatically
		/// </summary>
		/// <param name="cameraPosition">Position of the camera in world space</param>
		/// <param name="cameraTarget">Position of the camera viewpoint in world space</param>
		/// <param name="nearPlane">Distance of the near plane from where the camera works in world space</param>
		/// <param name="farPlane">Distance of the far plane from where the camera works in world space</param>
		/// <returns>A reference to the new camera (useful to change its properties thereafter)</returns>
		public CameraSceneNode CreateCamera(Vector3 cameraPosition, Vector3 cameraTarget,
			float nearPlane, float farPlane)
		{
			// The lock keeps concurrent callers from interleaving construction and assignment of
			// activeCamera; BeginRun reads and sets the field without taking it.
			lock(cameraLocker)
			{
				//Create the camera, that also activates automatically in its constructor
				activeCamera = new CameraSceneNode(this, cameraPosition, cameraTarget, nearPlane, farPlane);

				return activeCamera;
			}
		}

		/// <summary>
		/// Allows the game to perform any initialization it needs to before starting to run.
		/// This is where it can query for any required services and load any non-graphic
		/// related content.  Calling base.Initialize will enumerate through any components
		/// and initialize them as well.
		/// </summary>
		protected override void Initialize()
		{
			// base.Initialize runs first so GraphicsDevice exists before its capabilities are
			// queried and components, including the scene manager, are initialized.
			base.Initialize();

			//Query for capabilities in the HAL
			GraphicsDeviceCapabilities gdc = this.GraphicsDevice.GraphicsDeviceCapabilities;

			// Either shader profile below 3.0 aborts startup; there is no fallback path.
			if ((gdc.MaxPixelShaderProfile < ShaderProfile.PS_3_0)||(gdc.MaxVertexShaderProfile < ShaderProfile.VS_3_0))
				throw new InvalidOperationException("The TXna Game Engine targets HW with at least VS3.0 and PS3.0 capabilities");

			//Engine initialization
			graphics.PreferMultiSampling = true;
			// Applies PreferMultiSampling right away instead of waiting for the next device reset.
			graphics.ApplyChanges();
			this.GraphicsDevice.RenderState.FogStart = 0.0f;
			this.GraphicsDevice.RenderState.FogColor = Color.LightGray;
			this.GraphicsDevice.RenderState.FogTableMode = FogMode.ExponentSquared;
			this.GraphicsDevice.RenderState.FogDensity = 0.1f;
			// Fog parameters are preset but left off; enabling fog later picks them up unchanged.
			this.GraphicsDevice.RenderState.FogEnable = false;
			this.GraphicsDevice.PresentationParameters.MultiSampleType = MultiSampleType.FourSamples;

			//One-shot ops
			mngr = new ContentManager(Content.ServiceProvider, "Content");
			// Loaded through a private ContentManager, so its lifetime is separate from Content's.
			txnaEffect = mngr.Load<Effect>(@"Effects\Generic");
			// Effects sharing this pool share parameters with the generic effect.
			effectPool = txnaEffect.EffectPool;
			txnaGenericEffect = new GenericEffect(this, "TXnaTexturedLights");
		}

		/// <summary>
		/// Gives an oportunity to do engine initialization that need
		/// all the services to have been initialized already
		/// </summary>
		protected override void BeginRun()
		{
			//Choose an active scene if necessary
			if(this.SceneManager.ActiveScene == null)
			{
				// No scene existing at BeginRun is a setup error, since scenes must be created
				// during Initialize.
				if(this.SceneManager.Scenes == 0)
					throw new InvalidOperationException("At least" +
														" one Scene must be created during Initialize()");

				this.SceneManager.ActivateScene(this.SceneManager[0]);
			}

			if (activeCamera == null)
			{
				// The fallback camera sits at the origin looking forward and up at 45 degrees,
				// with near 10 and far 5000.
				activeCamera = new CameraSceneNode(this, Vector3.Zero,Vector3.Forward + Vector3.Up,10,5000);
				activeCamera.Initialize();
				// A FogEnd still at 0 is taken as unset and placed just inside the far plane; with
				// far 5000 and 0.99, FogEnd would be 4950 if InternalFarPlane equals that value.
				if(GraphicsDevice.RenderState.FogEnd==0.0f)
					GraphicsDevice.RenderState.FogEnd = activeCamera.InternalFarPlane*0.99f;
				
			}
		}

		/// <summary>
		/// Allows the game to run logic such as updating the world,
		/// checking for collisions, gathering input, and playing audio.
		/// </summary>
		/// <param name="gameTime">Provides a snapshot of timing values.</param>
		protected override void Update(GameTime gameTime)
		{
			//capture keyboard state
			kbd = Keyboard.GetState();

			//calls all sub classes internally
			base.Update(gameTime);
		}

		/// <summary>
		/// This is called when the game should draw itself.
		/// </summary>
		/// <param name="gameTime">Provides a snapshot of timing values.</param>
		protected override void Draw(GameTime gameTime)
		{
			// The depth buffer is cleared to 1.0, the farthest depth, so every frame starts with
			// no occluders.
			GraphicsDevice.Clear(ClearOptions.Target|ClearOptions.DepthBuffer, Color.Blue, 1.0f,0);

			base.Draw(gameTime);
		}
		private readonly SceneManager scm;
		private GraphicsDeviceManager graphics;
		private CameraSceneNode activeCamera;
		internal object cameraLocker = new object();
		private KeyboardState kbd;
		private EffectPool effectPool;
		private Effect txnaEffect;
		private GenericEffect txnaGenericEffect;
		private ContentManager mngr;
	}
}
