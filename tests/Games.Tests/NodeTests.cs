/*
 * Exercises the engine's scene nodes, FPS camera controller and input bindings through TestGame,
 * which runs one frame per input line. Each test builds its scene in the setup callback. It then
 * either captures nodes into locals to assert on after Run returns, or records values per frame
 * through the afterFrame callback, indexed by the 1-based frame number. Input lines are blank for
 * an idle frame, or carry a held key letter or a mouse=x,y position.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Titanium.XnaGameEngine;
using Titanium.XnaGameEngine.Controllers;
using Xunit;

namespace Games.Tests
{
    public class NodeTests
    {
        [Fact]
        public void TerrainHeightsComeFromTheRedChannelAveragedAndScaled()
        {
            // Assigned inside setup and read after Run returns, so the asserts see the node as it
            // was built.
            TerrainSceneNode terrain = null;
            TestGame.Run("", game =>
            {
                Scene scene = game.CreateActiveScene(Vector3.Zero, Vector3.Forward);
                Texture2D heightMap = new Texture2D(game.GraphicsDevice, 3, 3);
                Color[] pixels = new Color[9];
                for (int i = 0; i < 9; i++)
                    pixels[i] = new Color((byte)(i * 10), 200, 200, 255);   // only red counts
                heightMap.SetData(pixels);
                terrain = new TerrainSceneNode(game, heightMap, heightMap, null, 4, new Vector3(10, 2, 10));
                scene.AddNode(terrain);
            });

            // MinHeight and MaxHeight give the raw red range 0 to 80, while GetHeight returns the
            // averaged samples times the Y scale 2 from the constructor.
            Assert.Equal(0, terrain.MinHeight);
            Assert.Equal(80, terrain.MaxHeight);
            Assert.Equal(80, terrain.GetHeight(15, 15));                     // centre: mean of all 9 = 40, * 2
            // At a corner only grid indices 0, 1, 3 and 4 exist, with reds 0, 10, 30 and 40,
            // giving 20 × 2 = 40.
            Assert.Equal((0 + 10 + 30 + 40) / 4f * 2, terrain.GetHeight(0, 0)); // corner: 4 samples
            // Beyond the grid the result is MaxHeight times the Y scale, 80 × 2.
            Assert.Equal(160, terrain.GetHeight(500, 500));                  // off the map: the highest

            // Position.Y is added to every height, on the grid or off it.
            terrain.Position = new Vector3(0, 5, 0);                         // drawn 5 higher
            Assert.Equal(85, terrain.GetHeight(15, 15));
            Assert.Equal(165, terrain.GetHeight(500, 500));
        }

        [Fact]
        public void SkyDomeFollowsTheCameraOnTheGround()
        {
            SkyDomeSceneNode dome = null;
            Vector3 domePosition = Vector3.Zero, cameraPosition = Vector3.Zero;
            TestGame.Run("\n", game =>
            {
                Scene scene = game.CreateActiveScene(new Vector3(30, 40, 50), Vector3.Zero);
                dome = new SkyDomeSceneNode(game, null);
                scene.AddNode(dome);
            }, (game, frame) =>
            {
                domePosition = dome.Position;
                cameraPosition = game.Camera.Position;
            });

            // The dome copies the camera's X and Z but keeps Y at 0, although the camera sits at
            // height 40.
            Assert.Equal(new Vector3(cameraPosition.X, 0, cameraPosition.Z), domePosition);
        }

        [Fact]
        public void BillboardTurnsAboutTheVerticalToFaceTheCamera()
        {
            BillboardSceneNode billboard = null;
            Quaternion rotation = Quaternion.Identity;
            TestGame.Run("\n", game =>
            {
                Scene scene = game.CreateActiveScene(new Vector3(30, 0, 0), Vector3.Zero);
                billboard = new BillboardSceneNode(game, new Vector2(2, 4), @"Images\debugSkyDome");
                scene.AddNode(billboard);
            }, (game, frame) => rotation = billboard.Rotation);

            // With the camera on the +X axis, the quad's +Z front must turn to +X; only the
            // horizontal components are checked.
            Vector3 facing = Vector3.Transform(new Vector3(0, 0, 1), rotation);   // the quad's front
            Assert.Equal(1, facing.X, 4);
            Assert.Equal(0, facing.Z, 4);
        }

        [Fact]
        public void HoldingPShowsTheDebugTextureUntilReleased()
        {
            Texture2D[] bound = new Texture2D[3];
            Texture2D debug = null, color = null;
            // Three frames with no key, then P held, then no key, so the bound texture should
            // differ only in frame 2.
            TestGame.Run("\nP\n\n", game =>
            {
                Scene scene = game.CreateActiveScene(new Vector3(0, 0, 5), Vector3.Zero);
                CubeSceneNode cube = new CubeSceneNode(game, @"Images\debugSkyDome");
                scene.AddNode(cube);
                // ContentManager returns its cached instance for an asset name it has already
                // loaded, which lets Assert.Same compare against what the node bound.
                debug = game.Content.Load<Texture2D>(@"Images\debugBillBoard");
                color = game.Content.Load<Texture2D>(@"Images\debugSkyDome");
            }, (game, frame) => bound[frame - 1] = ((RenderableSceneNode)game.SceneManager.ActiveScene[0]).Effect.Parameters["gDiffuseTexture"].GetValueTexture2D());

            Assert.Same(color, bound[0]);
            Assert.Same(debug, bound[1]);
            Assert.Same(color, bound[2]);
        }

        [Fact]
        public void FpsCameraWalksLevelAlongItsYawAndClampsItsPitch()
        {
            Vector3[] positions = new Vector3[2];
            float[] pitch = new float[4];
            // Frame 1 is idle, frame 2 holds W, and frames 3 and 4 put the mouse at the same
            // point.
            TestGame.Run("\nW\nmouse=400,600\nmouse=400,600\n", game =>
            {
                game.CreateActiveScene(Vector3.Zero, new Vector3(10, -10, 0));   // facing +X, 45 degrees down
                game.Camera.MovementSpeed = 60;
                FpsCameraController controller = new FpsCameraController(game);
                controller.Elevation = 50;
                game.Camera.AttachController(controller);
            }, (game, frame) =>
            {
                if (frame <= 2)
                    positions[frame - 1] = game.Camera.Position;
                pitch[frame - 1] = game.Camera.AngleRotation.X;
            });

            // Frame 1 has no key held, so the camera is still at the origin.
            Assert.Equal(Vector3.Zero, positions[0]);
            // one 1/60 s step at 60 units/s, level although the camera looks down
            Assert.Equal(1, positions[1].X, 4);
            Assert.Equal(0, positions[1].Y, 4);
            Assert.Equal(0, positions[1].Z, 4);
            // The target (10, -10, 0) gives the starting pitch of -45 degrees.
            Assert.Equal(-45, pitch[1], 3);
            Assert.Equal(-50, pitch[2], 3);     // the 15 degrees asked stop at Elevation
            Assert.Equal(-50, pitch[3], 3);
        }

        [Fact]
        public void InputBindingRefusesASecondBindingOfOneName()
        {
            InputBinding bindings = new InputBinding();
            bindings.AddBinding(new KeyBinding(Keys.W, "forward"));

            // A binding on a different key under the same name "forward" still throws, so names
            // must be unique.
            Assert.Throws<ArgumentException>(() => bindings.AddBinding(new KeyBinding(Keys.Up, "forward")));
        }
    }
}
