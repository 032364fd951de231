using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System.Diagnostics;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input;


namespace Titanium.XnaGameEngine
{
	/// <summary>
	/// Owns the scene list, the active scene and per-frame light selection, culling and statistics.
	/// Update and Draw lock this manager, then the active scene, then the engine camera, always in
	/// that order.
	/// </summary>
	public sealed class SceneManager : DrawableGameComponent
	{
		public const byte SCENE_MAX_LIGHTS=8;
		public const byte SCENE_MAX_DIR_LIGHTS=4;
		public const byte SCENE_MAX_PNT_LIGHTS=8;
		public const byte SCENE_MAX_SPT_LIGHTS=8;
		const int AGGREGATION_MILLISECONDS=1000;

		#region Member variables

		/// <summary>
		/// Guards the scene list, name map, action queue and active scene switch. Every public
		/// mutator takes it.
		/// </summary>
		object					locker=new object();
		
		TXnaGE					engine;						// Engine reference
		/// <summary>
		/// The next scene ID. Each new scene gets the current value, then the counter is bumped.
		/// </summary>
		ushort					sceneId=0;					// Used to assign unique IDs for each scene object
		List<Scene>				scenes=new List<Scene>();	// List of all scene objects
		/// <summary>
		/// Maps a scene name to the ID after the post-increment, which is one more than the scene's
		/// own ID. Lookups subtract one to index the scene list.
		/// </summary>
		Dictionary<string, ushort>	sceneIdForNames=new Dictionary<string, ushort>();

		/// <summary>
		/// These two lists are set from the scene that raised its activation event, so they follow
		/// the active scene.
		/// </summary>
		List<Light>				activeLights;				// Reference to list of active lights, for quick access
		List<SceneNode>			activeNodeList;				// Reference to list of scene nodes, for quick  acesss
		LightInfo				lightInfo;					// Stores the lights used for a given render cycle
		CullingInfo				cullInfo=new CullingInfo();	// Used to store culling info for quick access to it.
		Scene					activeScene;				// Reference to currently active scene. Only one can be active.

		/// <summary>
		/// Drained at the start of Update while all three locks are held, so queued tasks can
		/// change the scene safely between frames.
		/// </summary>
		Queue<PostponedTask>	actionQueue=new Queue<PostponedTask>();
		
		// The following variables are used to calculate frame rate and various render statistics
		
		RenderStatistics			lastStat;		// used to store stats of last frame.
		RenderStatistics			currentStat;	// use to store stats for current frame
		RenderStatisticsAggregate	lastStatAggregate;
		RenderStatisticsAggregate	currentStatAggregate;
		/// <summary>
		/// Set at the end of Draw and cleared at the end of Update. Only the first Update after a
		/// Draw counts node statistics.
		/// </summary>
		bool						isFrameRendered;
		float						lastFps=0;

		#endregion
		#region Constructors & Initialization

		/// <summary>
		/// Throws InvalidCastException if the game is not a TXnaGE.
		/// </summary>
		public SceneManager(Microsoft.Xna.Framework.Game game)
			: base(game)
		{
			engine = (TXnaGE)game;
			lightInfo = new LightInfo();
		}

		#endregion
		#region Properties

		/// <summary>
		/// Accesses individual scene objects at the specificed index.
		/// </summary>
		public Scene this[int index] { get { return scenes[index]; } }
		
		/// <summary>
		/// Contains the number of scenes in use.
		/// </summary>
		public int Scenes { get { return scenes.Count; } }
		
		/// <summary>
		/// Used to access the active scene. Only one scene at a time can be active.
		/// All render-related calls affect the currently active scene.
		/// </summary>
		public Scene ActiveScene { get { return activeScene; } }
		
		/// <summary>
		/// The current frame rate.
		/// </summary>
		public float Fps { get { return lastFps; } }

		#endregion
		#region Methods

		/// <summary>
		/// Lets the user register a function to be called once at the beginning of the next frame.
		/// </summary>
		public void PushAction(PostponedTask pFunction)
		{
			lock (locker)
				actionQueue.Enqueue(pFunction);
		}

		/// <summary>
		/// This method should be used to create camera nodes.
		/// It takes the same parameters as the CameraSceneNode constructor.
		/// </summary>
		public CameraSceneNode CreateCamera(Vector3 cameraPosition, Vector3 cameraTarget, float nearPlane, float farPlane)
		{
			return engine.CreateCamera(cameraPosition, cameraTarget, nearPlane, farPlane);
		}
		
		/// <summary>
		/// Returns the statistics of the last rendered frame.
		/// </summary>
		public void GetStatistics(out RenderStatistics stats)
		{
			stats = lastStat;
		}

		/// <summary>
		/// Returns the statistics aggregated over the last aggregation period.
		/// </summary>
		public void GetAggregatedStatistics(out RenderStatisticsAggregate stats)
		{
			stats = lastStatAggregate;
		}
		
		/// <summary>
		/// Throws KeyNotFoundException for an unknown name. The stored value is the list index plus
		/// one, so the lookup subtracts one.
		/// </summary>
		public Scene GetSceneByName(string name)
		{
			Scene	scene=null;
			lock (locker)
			{
				if (!sceneIdForNames.ContainsKey(name))
					throw new KeyNotFoundException("The given name does not exist.");
				scene = scenes[sceneIdForNames[name] - 1];
			}
			return scene;
		}

		/// <summary>
		/// IDs run from 1 to Scenes. An ID of 0 gives index -1, which List rejects with
		/// ArgumentOutOfRangeException.
		/// </summary>
		public Scene GetSceneById(ushort sceneId)
		{
			Scene	scene=null;
			lock (locker)
			{
				if (sceneId > scenes.Count)
					throw new IndexOutOfRangeException("ID must < then number of Scene objects created.");
				scene = scenes[sceneId-1];
			}
			return scene;
		}

		/// <summary>
		/// This method activates a scene.
		/// A scene needs to be activated so it's visible.  Only one scene can be active at a time.
		/// If you want the transition between scenes to be immediate and you want to make sure rendering
		/// does not take place in the meantime, pass true on waitUntillActivated parameter.  This may
		/// introduce some stalling so unless you really need it, pass waitUntillActivated=false.
		/// </summary>
		public void ActivateScene(Scene scene, bool waitUntillActivated)
		{
			// A scene not yet registered is added first, so activating an unknown scene also
			// registers it.
			lock (locker)
			{
				if (!sceneIdForNames.ContainsKey(scene.Name))
					AddScene(scene);
				scene.SceneActivated += SceneActivationHandler;		// scene manager needs to know when scene is activated
				if (waitUntillActivated)
					scene.ActivateImmediately();		// stalling may occur here if another scene is active.
				else
					scene.Activate();					// there will be no stalling, but the transition might not be immediate.
			}
		}

		/// <summary>
		/// This method activates a scene.
		/// A scene needs to be activated so it's visible.  Only one scene can be active at a time.
		/// Call the ActivateScene(Scene, bool) overload if you want to specify whether stalling during activation is acceptable.
		/// </summary>
		public void ActivateScene(Scene scene)
		{
			ActivateScene(scene, true);
		}

		/// <summary>
		/// Runs when a scene reports that it is active. It deactivates the previous scene and
		/// points the manager's quick-access lists at the new one.
		/// </summary>
		void SceneActivationHandler(object scene, EventArgs e)
		{
			lock (locker)
			{
				if (activeScene != null)
					activeScene.Deactivate();
				
				activeScene = (Scene)scene;
				activeNodeList = activeScene.InternalNodes;
				activeLights = activeScene.InternalLights;
				// The handler detaches itself each time, so ActivateScene must attach it again for
				// every activation.
				activeScene.SceneActivated -= SceneActivationHandler;	// remove event handler so it doesn't ge called next time
				// Forces a collection right after the switch so garbage from the old scene is not
				// collected during later frames.
				System.GC.Collect();
			}
		}

		/// <summary>
		/// Creates a scene object with the specifies name.
		/// </summary>
		public Scene CreateScene(string name)
		{
			Scene	scene=null;

			lock (locker)
			{
				if (sceneIdForNames.ContainsKey(name))
					throw new InvalidOperationException("The given name is already in use.");
				// The scene and the map get the same incremented ID. For example, the first scene
				// gets ID 1, which maps to list index 0.
				scene = new Scene(engine, ++sceneId, name);
				sceneIdForNames.Add(name, sceneId);
				scenes.Add(scene);
			}

			return scene;
		}

		/// <summary>
		/// Adds an existing scene object to the scene manager.  This can be useful when serializing/deserializing scenes.
		/// </summary>
		public void AddScene(Scene scene)
		{
			lock (locker)
			{
				if (sceneIdForNames.ContainsKey(scene.Name))
					throw new InvalidOperationException("The given name is already in use.");
				// Overwrites any ID the scene already had. IDs are given as in CreateScene.
				scene.sceneId = ++sceneId;
				sceneIdForNames.Add(scene.Name, sceneId);
				scenes.Add(scene);
			}
		}

		#endregion

		#region Overriden XNA methods
		
		/// <summary>
		/// Used only to prepare some internal variables.
		/// </summary>
		public override void Initialize()
		{
			// The per-type light arrays are sized to each type's maximum, so the per-type counts
			// in Draw can never run past them.
			currentStatAggregate.Reset();
			lightInfo.DirectionalLights = new Light[SCENE_MAX_DIR_LIGHTS];
			lightInfo.PointLights = new Light[SCENE_MAX_PNT_LIGHTS];
			lightInfo.SpotLights = new Light[SCENE_MAX_SPT_LIGHTS];
		}
		
		/// <summary>
		/// This method updates all enabled nodes in the scene.
		/// This is very important because if we don't call the respective node controllers' update methods
		/// the thigns in the scene won't move.
		/// </summary>
		public override void Update(GameTime gameTime)
		{
			PostponedTask	task;

			lock (locker)
			{
				// Update assumes a scene has already been activated. Unlike Draw, it does not
				// check activeScene for null.
				lock (activeScene.locker)
				{
					lock (engine.cameraLocker)
					{
						while (actionQueue.Count > 0)	// get postponed tasks off the queue
						{
							task = actionQueue.Dequeue();
							// A task runs with all three locks held. Because locks are re-entrant,
							// it may call PushAction, but any task it enqueues will also run in
							// this same loop.
							task();
						}
						
						// The camera updates before culling data is read, so the frustum reflects
						// this frame's camera.
						engine.Camera.Update(gameTime);
						activeScene.Update(gameTime);
						engine.Camera.GetCulling(cullInfo);
						for (int i=0; i<activeNodeList.Count; i++)
						{
							if (!activeNodeList[i].Enabled)
								continue;
							// Passes isFrameRendered so that, when several updates run between
							// draws, only the first counts node statistics.
							UpdateNodeWithCulling(isFrameRendered, gameTime, activeNodeList[i]);
						}
						isFrameRendered = false;
						++currentStatAggregate.updateCount;
					}
				}
			}
		}
		
		/// <summary>
		/// This method has two purposes.
		/// 1) The most important: To handle rendering nodes.  If we don't call raw Draw() on each SceneNode object
		/// we don't even see the 3D scene.
		/// 2) To collect statistics and calculate FPS.  We accumulate render time, draw call time and so on on
		/// milliseconds, using System.Diagnostics.Stopwatch class.
		/// </summary>
		public override void Draw(GameTime gameTime)
		{
			// The stopwatch is read before rendering, and the difference below gives this frame's
			// render time.
			long	frameTime=currentStatAggregate.aggregateTimer.ElapsedMilliseconds;

			base.Draw(gameTime);

			lock (locker)
			{
				if (activeScene != null)
				{
					lock (activeScene.locker)
					{
						lock (engine.cameraLocker)
						{
							// The stats being finished here come from the Update and Draw since
							// the previous Draw. They become the "last frame" values.
							currentStat.CopyTo(ref lastStat);
							currentStat.Reset();
							Light	light;
							lightInfo.DirectionalLightCount = 0;
							lightInfo.PointLightCount = 0;
							lightInfo.SpotLightCount = 0;
							// Light selection stops once SCENE_MAX_LIGHTS enabled lights are
							// taken. Lights earlier in the list win.
							for (int i=0; i<activeLights.Count; i++)
							{
								light = activeLights[i];
								if (!light.Enabled)
									continue;
								if (light.LightType == LightType.Directional)
								{
									if (lightInfo.DirectionalLightCount < SCENE_MAX_DIR_LIGHTS)
										lightInfo.DirectionalLights[lightInfo.DirectionalLightCount++] = light;
								}
								else
								{
									// A non-directional light is accepted if its nearest edge,
									// which is the distance minus the range, is within three
									// far-plane lengths. For example, with a far plane of 100 and
									// a range of 50, the center can be up to 350 away.
									float	distance=(light.Position - cullInfo.CameraPosition).Length();
									float	distInRadii=distance-light.Range;
									float	farLimit=cullInfo.FarPlane * 3f;	// Lights that fall within 3 times the far plane will be included
									if (distInRadii < farLimit)
									{
										if (light.LightType == LightType.Point)
											lightInfo.PointLights[lightInfo.PointLightCount++] = light;
										else
											lightInfo.SpotLights[lightInfo.SpotLightCount++] = light;
									}
								}
								// The overall cap is 8, and the point and spot arrays also hold 8, so
								// their indexes cannot overflow before the loop breaks. Directional
								// lights are checked against their own maximum above.
								if (lightInfo.DirectionalLightCount + lightInfo.PointLightCount + lightInfo.SpotLightCount >= SCENE_MAX_LIGHTS)
									break;
							}
							lightInfo.AmbientColor = activeScene.AmbientColor;
							((IShaderBinding)engine.TXnaGenericEffect).SetStaticShaderData(lightInfo);
							
							// Render States
							base.Game.GraphicsDevice.RenderState.AlphaBlendEnable = true;
							base.Game.GraphicsDevice.RenderState.AlphaBlendOperation = BlendFunction.Add;
							base.Game.GraphicsDevice.RenderState.AlphaDestinationBlend = Blend.Zero;
							base.Game.GraphicsDevice.RenderState.SourceBlend = Blend.SourceAlpha;
							base.Game.GraphicsDevice.RenderState.AlphaTestEnable = true;
							base.Game.GraphicsDevice.RenderState.AlphaSourceBlend = Blend.One;
							
							// Holding F9 draws wireframe with back-face culling off, so hidden
							// faces show.
							if (engine.KeyBoardState.IsKeyDown(Keys.F9))
							{
								base.Game.GraphicsDevice.RenderState.FillMode = FillMode.WireFrame;
								base.Game.GraphicsDevice.RenderState.CullMode = CullMode.None;
							}
							else
							{
								base.Game.GraphicsDevice.RenderState.FillMode = FillMode.Solid;
								base.Game.GraphicsDevice.RenderState.CullMode = CullMode.CullCounterClockwiseFace;
							}

							for (int i=0; i<activeNodeList.Count; i++)
							{
								// A direct cast throws InvalidCastException for a node that is not
								// renderable. The null test only skips null entries.
								RenderableSceneNode	node=(RenderableSceneNode)activeNodeList[i];
								if (node == null || !node.Enabled || !node.Visible)
									continue;
								RenderNodeWithCulling(gameTime, node);
							}
							activeScene.Draw(gameTime);
						}
					}
				}
			}

			frameTime = currentStatAggregate.aggregateTimer.ElapsedMilliseconds - frameTime;		// amount of time taken to render this frame
			if (currentStatAggregate.maxFrameRenderMilliseconds < frameTime)
					currentStatAggregate.maxFrameRenderMilliseconds = frameTime;

			currentStatAggregate.totalRenderMilliseconds += frameTime;
			++currentStatAggregate.frameCount;
			
			// About once a second, the FPS is worked out as frames divided by elapsed time. For
			// example, 58 frames in 1015 ms gives about 57.1 fps. The aggregate is then reset.
			if (currentStatAggregate.aggregateTimer.ElapsedMilliseconds >= AGGREGATION_MILLISECONDS)
			{
				lastFps = currentStatAggregate.frameCount * 1000f / currentStatAggregate.aggregateTimer.ElapsedMilliseconds;
				currentStatAggregate.CopyTo(ref lastStatAggregate);
				currentStatAggregate.Reset();
			}
			isFrameRendered = true;		// gets sent to update method so it knows if velocity already got calculated
		}
		
		#endregion
		#region Helper methods

		/// <summary>
		/// Used to check if a scene node is visible with respect to the camera's frustum.
		/// If it does, Update() is called on the scene node.
		/// </summary>
		void UpdateNodeWithCulling(bool updateStatistics, GameTime gameTime, SceneNode node)
		{
			if (updateStatistics)
				++currentStat.nodesEnabled;
			
			if (node.DisableUpdateCulling)
			{
				node.Update(gameTime);
				if (updateStatistics)
					++currentStat.nodesUpdated;
				return;
			}
				
			BoundingSphere	sphere;
			node.GetBoundingSphere(out sphere);
				
			// The DisableUpdateCulling test here is always false, because that case has already
			// returned above. Only the frustum test decides.
			if (node.DisableUpdateCulling || cullInfo.BoundingFrustum.Contains(sphere) != ContainmentType.Disjoint)
			{
				node.Update(gameTime);
				if (updateStatistics)
					++currentStat.nodesUpdated;
			}
		}
		
		/// <summary>
		/// Performs culling of a scene node before rendering it.
		/// This is crucial for large scenes with many objects in them.
		/// </summary>
		void RenderNodeWithCulling(GameTime gameTime, RenderableSceneNode node)
		{
			// This counts every enabled, visible node handed to rendering, whether or not it is
			// later culled.
			++currentStat.nodesVisible;

			if (cullInfo.CullingMethod == CullingMethod.NoCulling || node.DisableCulling)
			{
				currentStat.trisRendered += (uint)node.Draw(gameTime, lightInfo);
				++currentStat.nodesCullingDisabled;
				++currentStat.nodesRendered;
			}
			else
			{
				BoundingSphere	sphere;
				node.GetBoundingSphere(out sphere);
				if (cullInfo.BoundingFrustum.Contains(sphere) == ContainmentType.Disjoint)
					++currentStat.nodesBoundingSphereCulled;
				else
				{
					if (cullInfo.CullingMethod == CullingMethod.FarPlanefrustum)
					{
						// The distance from the camera to the sphere's near edge. The node is
						// dropped if that distance is beyond the far plane times the node's
						// factor.
						float	camsphereRadiiDist=(node.Position - cullInfo.CameraPosition).Length() - node.SphereRadius;
						if (camsphereRadiiDist > cullInfo.FarPlane * node.FarPlaneCullingFactor)
						{
							++currentStat.nodesDistanceCulled;
							return;
						}
					}
					currentStat.trisRendered += (uint)node.Draw(gameTime, lightInfo);
					++currentStat.nodesRendered;
				}
			}
		}

		#endregion
	}
}
