/*
 * Checks the scene manager by running a short TestGame with a setup callback and a per-frame
 * callback. Each test stores what it needs in locals from inside those callbacks, and the asserts
 * read the locals only after Run returns. The tests cover scene lookup and activation, deferred
 * actions, culling statistics, light selection, and the effect parameters a node is given.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Titanium.XnaGameEngine;
using Xunit;

namespace Games.Tests
{
    public class SceneManagerTests
    {
        [Fact]
        public void ScenesAreFoundByNameAndIdActivatedAndNamedOnce()
        {
            // Captured inside the callbacks so they can be compared once Run has returned.
            Scene a = null, b = null, active = null;
            TestGame.Run("\n", game =>
            {
                a = game.SceneManager.CreateScene("a");
                b = game.SceneManager.CreateScene("b");
                Assert.Same(b, game.SceneManager.GetSceneByName("b"));
                // The first scene created is expected to get ID 1.
                Assert.Same(a, game.SceneManager.GetSceneById(1));
                // The ID is narrowed to ushort because GetSceneById takes that type.
                Assert.Same(b, game.SceneManager.GetSceneById((ushort)b.ID));
                // Creating a second scene with an existing name must throw rather than replace or
                // shadow the first one.
                Assert.Throws<InvalidOperationException>(() => game.SceneManager.CreateScene("a"));
                Assert.Throws<KeyNotFoundException>(() => game.SceneManager.GetSceneByName("c"));
                game.SceneManager.ActivateScene(b);
            }, (game, frame) => active = game.SceneManager.ActiveScene);

            // The active scene is read in the frame callback, so this shows the activation from
            // setup is in effect by the time a frame runs.
            Assert.Same(b, active);
        }

        [Fact]
        public void PostponedTaskRunsOnceAtTheStartOfTheNextFrame()
        {
            List<int> runs = new List<int>();
            int frameNow = 0;
            // The frame callback stores the frame number first, so a task pushed in frame 1 sees
            // whatever value frameNow holds when it actually runs.
            TestGame.Run("\n\n\n", game => game.CreateActiveScene(Vector3.Zero, Vector3.Forward), (game, frame) =>
            {
                frameNow = frame;
                if (frame == 1)
                    game.SceneManager.PushAction(() => runs.Add(frameNow + 1));
            });

            // The closure reads frameNow when it runs, not when it is pushed. Running before frame
            // 2's callback stores 2 gives 1 + 1 = 2. A single entry shows the task ran once and
            // was not repeated.
            Assert.Equal(new[] { 2 }, runs);
        }

        [Fact]
        public void StatisticsCountFrustumAndFarPlaneCulling()
        {
            // Filled by the last frame's GetStatistics call.
            RenderStatistics stats = new RenderStatistics();
            TestGame.Run("\n\n", game =>
            {
                Scene scene = game.CreateActiveScene(Vector3.Zero, Vector3.Forward);
                CubeSceneNode ahead = new CubeSceneNode(game, @"Images\debugSkyDome");
                CubeSceneNode behind = new CubeSceneNode(game, @"Images\debugSkyDome");
                CubeSceneNode far = new CubeSceneNode(game, @"Images\debugSkyDome");
                scene.AddNode(ahead);
                scene.AddNode(behind);
                scene.AddNode(far);
                ahead.Position = new Vector3(0, 0, -10);
                behind.Position = new Vector3(0, 0, 10);
                far.Position = new Vector3(0, 0, -700);
                far.FarPlaneCullingFactor = 0.5f;               // culled beyond 500 of the 1000 far plane
            }, (game, frame) => game.SceneManager.GetStatistics(out stats));

            // All three nodes count as visible candidates. Of these, the one behind the camera is
            // removed by the bounding-sphere test, the one at 700 is removed by the distance test,
            // and only the one ahead is drawn.
            Assert.Equal(3, stats.nodesVisible);
            Assert.Equal(1, stats.nodesRendered);
            Assert.Equal(1, stats.nodesBoundingSphereCulled);
            Assert.Equal(1, stats.nodesDistanceCulled);
            // One cube drawn gives 6 faces × 2 triangles = 12.
            Assert.Equal(12u, stats.trisRendered);
        }

        [Fact]
        public void LightsAreSelectedByStateAndDistance()
        {
            int directional = -1, point = -1, spot = -1;
            Vector3[] pointPositions = null;
            TestGame.Run("\n", game =>
            {
                Scene scene = game.CreateActiveScene(Vector3.Zero, Vector3.Forward);
                Light sun = new Light(Vector3.One, Vector3.Down);
                Light off = new Light(Vector3.One, Vector3.Up);
                off.Enabled = false;
                // Disabled lights are left out, and a point light is kept only while its nearest
                // edge (distance − range) lies within the limit. So near (3500 − 600) is kept, and
                // distant (3500 − 400) is dropped.
                Light near = new Light(Vector3.One, new Vector3(0, 0, -3500), 600);    // edge 2900 < 3 * 1000
                Light distant = new Light(Vector3.One, new Vector3(0, 0, -3500), 400); // edge 3100
                Light spotlight = new Light(Vector3.One, new Vector3(5, 0, 0), Vector3.Down, 10);
                foreach (Light light in new[] { sun, off, near, distant, spotlight })
                {
                    // AddLight takes its argument by ref, and a foreach variable cannot be passed
                    // that way, so each light is copied into a local first.
                    Light l = light;
                    scene.AddLight(ref l);
                }
            }, (game, frame) =>
            {
                EffectParameterCollection p = game.TXnaGenericEffect.Parameters;
                directional = p["gDirLights"].GetValueInt32();
                point = p["gPointLights"].GetValueInt32();
                spot = p["gSpotLights"].GetValueInt32();
                // Reads only as many positions as the point-light count, so the single kept light
                // must occupy slot 0.
                pointPositions = p["gPointLightsPos"].GetValueVector3Array(point);
            });

            Assert.Equal(1, directional);
            Assert.Equal(1, point);
            Assert.Equal(1, spot);
            Assert.Equal(new Vector3(0, 0, -3500), pointPositions[0]);
        }

        [Fact]
        public void DirectionalLightsBeyondTheirFourSlotsAreLeftOut()
        {
            int directional = -1;
            TestGame.Run("\n", game =>
            {
                Scene scene = game.CreateActiveScene(Vector3.Zero, Vector3.Forward);
                for (int i = 0; i < 5; i++)
                {
                    Light sun = new Light(Vector3.One, Vector3.Down);
                    scene.AddLight(ref sun);
                }
            }, (game, frame) => directional = game.TXnaGenericEffect.Parameters["gDirLights"].GetValueInt32());

            // Five directional lights are added, but the count passed to the effect stops at the
            // manager's limit.
            Assert.Equal(SceneManager.SCENE_MAX_DIR_LIGHTS, directional);
        }

        [Fact]
        public void CubeWhoseCornerCrossesTheNearPlaneIsDrawn()
        {
            RenderStatistics stats = new RenderStatistics();
            TestGame.Run("\n\n", game =>
            {
                Scene scene = game.CreateActiveScene(Vector3.Zero, Vector3.Forward);
                CubeSceneNode cube = new CubeSceneNode(game, @"Images\debugSkyDome");
                scene.AddNode(cube);
                // Turned 45 degrees, its corner reaches 0.71 ahead, past the near plane at 1.
                cube.Rotation = Quaternion.CreateFromAxisAngle(Vector3.Up, MathHelper.PiOver4);
                cube.Position = new Vector3(0, 0, -0.4f);
            }, (game, frame) => game.SceneManager.GetStatistics(out stats));

            // The cube's centre lies nearer than the near plane, so this shows the node is kept
            // because its rotated bounds reach past the plane.
            Assert.Equal(1, stats.nodesRendered);
        }

        [Fact]
        public void NodeEffectReceivesCameraLightsMaterialAndFog()
        {
            // The parameter collection is kept from setup and read after Run, so the asserts see
            // the last values written to the node's effect.
            EffectParameterCollection p = null;
            Matrix view = Matrix.Identity;
            TestGame.Run("\n", game =>
            {
                // The camera sits at z = 5 looking at the origin. The view matrix captured per
                // frame is the one the node's effect is expected to hold.
                Scene scene = game.CreateActiveScene(new Vector3(0, 0, 5), Vector3.Zero);
                scene.AmbientColor = new Vector3(0.2f, 0.3f, 0.4f);
                game.GraphicsDevice.RenderState.FogStart = 50;
                game.GraphicsDevice.RenderState.FogEnd = 500;
                QuadSceneNode quad = new QuadSceneNode(game, new Vector2(2, 2), @"Images\debugSkyDome");
                scene.AddNode(quad);
                quad.FogEnabled = true;
                quad.Position = new Vector3(1, 2, -10);
                p = quad.Effect.Parameters;
            }, (game, frame) => view = game.Camera.View);

            Assert.Equal(view, p["gView"].GetValueMatrix());
            Assert.Equal(new Vector3(0.2f, 0.3f, 0.4f), p["gAmbient"].GetValueVector3());
            Assert.Equal(50, p["gFogNear"].GetValueSingle());
            Assert.Equal(500, p["gFogFar"].GetValueSingle());
            Assert.True(p["gFogEnabled"].GetValueBoolean());
            // No material is set on the quad, so the diffuse colour checked is the default white.
            Assert.Equal(new Vector4 { X = 1, Y = 1, Z = 1, W = 1 }, p["gMaterialDiffuse"].GetValueVector4());
            // Only Position is set on the quad, so its world matrix is a plain translation.
            Assert.Equal(Matrix.CreateTranslation(1, 2, -10), p["gWorld"].GetValueMatrix());
        }
    }
}
