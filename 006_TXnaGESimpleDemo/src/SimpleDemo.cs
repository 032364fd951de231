using System;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

using Titanium.XnaGameEngine;
using Titanium.XnaGameEngine.Controllers;

namespace TXnaGESimpleDemo
{
    class SimpleDemo : TXnaGE
    {
        private const int WALK_HEIGHT = 16;

        private Texture2D colorMap;
        private Texture2D terrainHeightMap;

        private SpriteFont fpsFont;
        private SpriteFont statsFont;

        private TerrainSceneNode terrain;
        private SkyDomeSceneNode dome;

        private SpriteBatch fpsScreen;

        private Vector3 oldPosition;

        protected override void LoadContent()
        {
            base.LoadContent();

            // load terrain hightmap
            terrainHeightMap = Content.Load<Texture2D>(@"Images\borderNW_hm");

            // load texture map for terrain
            colorMap = Content.Load<Texture2D>(@"Textures\borderNW_n");

            // load fonts
            fpsFont = Content.Load<SpriteFont>(@"Fonts\SpriteFont1");
            statsFont = Content.Load<SpriteFont>(@"Fonts\StatsFont1");

        }

        protected override void Initialize()
        {
            base.Initialize();

            // Set up some game window properties
            IsFixedTimeStep = false;
            // With IsFixedTimeStep off, vsync is what caps the frame rate; FPS in the overlay then
            // reads roughly the display refresh rate.
            Graphics.SynchronizeWithVerticalRetrace = true;

            Graphics.PreferredBackBufferWidth = 1280;
            Graphics.PreferredBackBufferHeight = 800;
            Graphics.IsFullScreen = false;
            Graphics.ApplyChanges();

            Window.Title = "TXna Game Engine Demo";

            // Create a new scene.
            Scene scene = SceneManager.CreateScene("demo");

            // Make the scene active
            SceneManager.ActivateScene(scene, true);

            // define the terrain dimensions
            Vector3 pos = new Vector3(20, 2, 20);

            // compute the new terrain grid size
            int gridSize = (int)(pos.X*2);

            // create a terrain quad with its heights being the terrainHeightMap
            terrain = new TerrainSceneNode(this, terrainHeightMap, colorMap, null, gridSize, pos);

            // add our terrain quad to the scene
            scene.AddNode(terrain);

            terrain.FogEnabled = true;
            terrain.Effect.CurrentTechnique = terrain.Effect.Techniques["SimpleTextured"];

            // set the camera
            Vector3 camPosition = new Vector3(2160, 170, 1000);
            // The terrain spans heightmap width * pos.X world units, so this looks toward the
            // middle of the X extent.
            Vector3 camLookAt = new Vector3(terrainHeightMap.Width * pos.X / 2, 10, 0);

            CreateCamera(camPosition, camLookAt, 10, 1000);
            Camera.FOV = MathHelper.ToRadians(30);
            Camera.RotationSpeed = 90f;
            Camera.MovementSpeed = 200f;

            // set our fog values, below them the level of fog is the specified min. Conversely for above the max.
            GraphicsDevice.RenderState.FogStart = 500f;
            GraphicsDevice.RenderState.FogEnd = 5000f;

            // user linear fog rather than distance based fog
            GraphicsDevice.RenderState.FogTableMode = FogMode.Linear;

            // a medium-gray
            GraphicsDevice.RenderState.FogColor = Color.LightSlateGray;

            // turn off fog initially (user can turn this on/off based on their environment...and when in wire-frame mode.
            GraphicsDevice.RenderState.FogEnable = false;

            FpsCameraController cameraController = new FpsCameraController(this);
            // Controller elevation is 91 while AdjustCameraHeight keeps the eye only 16 above
            // ground; both act on the camera height each frame.
            cameraController.Elevation = WALK_HEIGHT + 75;  // set the camers elevation above the ground (so its eyes of about 6 ft)
            Camera.AttachController(cameraController);


            // The dome needs the loaded sky image, so LoadContent must have run; base.Initialize
            // is called first here, which in XNA triggers LoadContent.
            dome = new SkyDomeSceneNode(this, Content.Load<Texture2D>(@"Images\sky16eqrect"), WALK_HEIGHT, 32, -50, 5f/9f*(float)Math.PI);
            scene.AddNode(dome);
            // Scaled to 5000 to match FogEnd, so the dome sits at the far edge of the fog range.
            dome.Scale = new Vector3(5000, 5000, 5000);


            QuadSceneNode quad = new QuadSceneNode(this, new Vector2(400, 50), @"Images\sydney");
            scene.AddNode(quad);
            int x = 800; int z = 300; // some arbitrary x,z position
            // Sampled after the terrain is built; the quad is 25 units above the ground at this
            // point only, so its height does not follow the terrain elsewhere.
            float y = terrain.GetHeight(x, z);
            quad.Position = new Vector3(x, y + 25, z);      // rasie up 25 so it is above the ground
            quad.FogEnabled = true;  // wan't it affected by fog

            // add some bilboard nodes on the terrain
            SetupBilboards(scene, 5000, terrainHeightMap.Width*(int)pos.X);


            fpsScreen = new SpriteBatch(GraphicsDevice);
        }


        protected override void Draw(GameTime gameTime)
        {
            // this performs the rendering of the scene
            base.Draw(gameTime);

            // draw the scene statistics and fps overlay
            DrawOverlay();
        }

        protected override void Update(GameTime gameTime)
        {
            base.Update(gameTime);

            // wire-frame mode or fill mode
            if (KeyBoardState.IsKeyDown(Keys.F12))
                GraphicsDevice.RenderState.FillMode = FillMode.WireFrame;
            else
                GraphicsDevice.RenderState.FillMode = FillMode.Solid;

            AdjustCameraHeight();
        }


        /// <summary>
        /// Places numberOfBillBoards plants at random X,Z inside a square of side areaSquareWidth,
        /// keeping a 7.5% margin from each edge. Example: width 20 * heightmap width; for a 256
        /// wide map that is 5120, margin 384, so X and Z fall in [384, 4736).
        /// </summary>
        private void SetupBilboards(Scene s, int numberOfBillBoards, int areaSquareWidth)
        {
            Random rand = new Random();
            BillboardSceneNode billBoard;

            int clampValue = (int)(areaSquareWidth * 0.075f);
            for (int i = 0; i < numberOfBillBoards; i++)
            {
                int c = rand.Next(10, 50);
                // Height is at least c + 5 and below 3c, so every billboard is taller than wide
                // before scaling.
                Vector2 size = new Vector2(c, c + rand.Next(5, 2 * c));

                float scale;
                string texturePath;
                // Next(1, 20) returns 1..19, so trees and acacias each take 2/19, red flowers 3/19
                // and yellow flowers the remaining 12/19.
                switch (rand.Next(1, 20))
                {
                    case 1:
                    case 2:
                        texturePath = @"textures\tree";
                        scale = 1f;
                        break;
                    case 3:
                    case 4:
                        texturePath = @"textures\accacia02";
                        scale = 0.3f;
                        break;
                    case 5:
                    case 6:
                    case 7:
                        texturePath = @"textures\grass_flower_red";
                        scale = 0.2f;
                        break;
                    default:
                        texturePath = @"textures\grass_flower_yellow";
                        scale = 0.15f;
                        break;
                }
                size *= scale;

                // create a new billboard node
                billBoard = new BillboardSceneNode(this, size, texturePath);

                // Adds to the active scene rather than the passed scene; Initialize activates that
                // same scene first, so calling this before ActivateScene would attach nodes
                // elsewhere.
                SceneManager.ActiveScene.AddNode(billBoard);
                int x = rand.Next(clampValue, areaSquareWidth - clampValue);
                int z = rand.Next(clampValue, areaSquareWidth - clampValue);
                // The terrain must already exist, as every plant samples its height here.
                float y = terrain.GetHeight(x, z);
                

                // set up the world position of the sprite
                // but we need to move it up above the terrain by a little less than half its height.
                billBoard.Position = new Vector3(x, y + size.Y * 0.45f, z);
                billBoard.FogEnabled = true;
            }
        }
        
        /// <summary>
        /// Drawn after the scene each frame. Forcing Solid first keeps the text filled while F12
        /// wireframe is active.
        /// </summary>
        private void DrawOverlay()
        {
            RenderStatistics stats;
            SceneManager.GetStatistics(out stats);

            // Arguments are out of order on purpose for the layout: {0} is position, {1}
            // horizontal Y rotation, {2} vertical X rotation.
            string cameraInfo = String.Format("Camera  -> rotation H:{1:000.0000} V:{2:000.0000}, position: {0}", Camera.Position, Camera.AngleRotation.Y, Camera.AngleRotation.X);
            string statsString = "Statistics -> nodes: visible={0:000#} rendered={1:000#}, s.culled={2:000#}, d.culled={3:000#}, triangles: {4}";
            string statsInfo = String.Format(statsString, stats.nodesVisible, stats.nodesRendered, stats.nodesBoundingSphereCulled, stats.nodesDistanceCulled, stats.trisRendered);
            string fpsInfo = String.Format("FPS: {0:0.000}", SceneManager.Fps);


            // Render the text with the sprite batch
            GraphicsDevice.RenderState.FillMode = FillMode.Solid;
            // SaveStateMode.None leaves the sprite batch's render states in place for the next
            // scene draw; Update resets FillMode, but other states the scene relies on are not
            // restored here.
            fpsScreen.Begin(SpriteBlendMode.AlphaBlend, SpriteSortMode.Deferred, SaveStateMode.None);
            fpsScreen.DrawString(fpsFont, fpsInfo, new Vector2(GraphicsDevice.Viewport.X + 5, GraphicsDevice.Viewport.Y), Color.Red);
            fpsScreen.DrawString(statsFont, statsInfo, new Vector2(GraphicsDevice.Viewport.X + 5, GraphicsDevice.Viewport.Height - 50), Color.DarkKhaki);
            fpsScreen.DrawString(statsFont, cameraInfo, new Vector2(GraphicsDevice.Viewport.X + 5, GraphicsDevice.Viewport.Height - 25), Color.DarkKhaki);
            fpsScreen.End();
        }

        /// <summary>
        /// Keeps the camera WALK_HEIGHT above the sampled terrain at its current X,Z. Runs after
        /// base.Update so it corrects whatever the controller moved this frame; the height is only
        /// resampled once the camera has moved more than 0.2 units since the last correction.
        /// </summary>
        private void AdjustCameraHeight()
        {
            // Walk mode code
            // Quick and somewhat dirty way for the camera to walk exactly above the ground
            Vector3 newPosition;
            Camera.GetPosition(out newPosition);

            // simple check if the player has moved a reasonable distance... no point calculating the height if they barely moved
            Vector3 camDistance = newPosition - oldPosition;
            // oldPosition starts at the zero vector, so the first frame always triggers a
            // correction unless the camera begins within 0.2 of the origin.
            if (camDistance.Length() > 0.2)
            {
                // we need to make the camera walk/fly correctly above the ground. Use the WaLK_HEIGHT
                float newHight = WALK_HEIGHT + terrain.GetHeight(newPosition.X, newPosition.Z);

                // get the height we need to adjust by.
                float updatedHeight = newHight - newPosition.Y;
                // Exact float compare: any nonzero difference, however small, snaps the camera to
                // the ground height and rebuilds the view.
                if (updatedHeight != 0.0f)
                {
                    Vector3 posLook = new Vector3(newPosition.X, newHight, newPosition.Z);

                    // update the new camera position and update its view
                    Camera.Position = posLook;
                    Camera.UpdateViewMatrix();
                }
                
                // set the old position for the next frames check
                Camera.GetPosition(out oldPosition);
            }
        }
    }
}
